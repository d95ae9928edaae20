/*
 * Draws an arc-shaped label object whose bounds and style properties come from the rectangle
 * drawing object. Draw rotates the graphics around the rectangle's center, fills the area under
 * the arc in one of four modes chosen by Whatisselected, strokes the arc outline, and then
 * restores the previous graphics state. GP builds the path that every fill uses.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using PBarcode.Objects.Editors;

#endregion

namespace PBarcode.Objects
{
    [Serializable]
    [ComVisible(true)]
    public class DrawArc : DrawRectangle, ISerializable
    {
        public DrawArc()
        {
            // A 1x1 rectangle is below Draw's size guards, so a new default arc gets no outline
            // and no solid or gradient fill until it is resized.
            SetRectangle(0, 0, 1, 1);
            Initialize();
        }

        public override IDrawObjectEditor GetEditor()
        {
            var edit = new FrmRectangleEditor();
            edit.Text = "Arc Properties";                    
            return (edit);
        }

        public DrawArc(int x, int y, int width, int height)
        {
            Rectangle = new Rectangle(x, y, width, height);
            Initialize();
        }

        /// <summary>
        /// Returns a new path holding one open arc; FillPath closes it with a straight chord, so
        /// fills cover the segment between the arc and its chord.
        /// </summary>
        public GraphicsPath GP(Rectangle rect,float startAngle ,float sweepAngle)
        {
            GraphicsPath myGraphicsPath = new GraphicsPath();
            myGraphicsPath.AddArc(rect, startAngle, sweepAngle);
            return myGraphicsPath;
        }

        public override void Draw(Graphics g,int labelNumber, bool fromprint)
        {                               
            // Only printing honours Printthisobject; on-screen drawing always proceeds.
            if (fromprint)
            {
                if (!Printthisobject)
                {
                    return;
                }
            }

            // Saving the state keeps this object's rotation from affecting objects drawn after it.
            GraphicsState state = g.Save( );

            // Moving to the center, rotating and moving back rotates about the center, e.g.
            // rectangle (10,20,40,60) turns about (30,50).
            g.TranslateTransform( Rectangle.X+Rectangle.Width/2,Rectangle.Y+Rectangle.Height/2 );
            g.RotateTransform((float) RotateAngle);
            g.TranslateTransform(-(Rectangle.X + Rectangle.Width / 2), -(Rectangle.Y + Rectangle.Height / 2));            

            var pen = new Pen(Color, (float)PenWidth);
            // With NoBorder the pen is fully transparent, so the outline call still runs but
            // leaves no mark.
            if (NoBorder) pen = new Pen(Color.FromArgb(0,Color.Red),1);
            
            pen.DashStyle=Borderstyle;

            // Converts a 0–100 percentage to alpha; 50 gives 50*255/100 = 127 with integer
            // division.
            var alpha_value = (Transparency*255)/100;
            Brush myBrush = new SolidBrush(Color.FromArgb(alpha_value, BColor));
            switch (Whatisselected)
            {
                case 0:                    
                  if (Rectangle.Height > 1 && Rectangle.Width > 1)
                  {
                     g.FillPath(myBrush,GP(Rectangle,StartAngle,SweepAngle));
                  }
                    break;

                case 1:
                    if (Rectangle.Height > 1 && Rectangle.Width > 1)
                    {
                        g.FillPath(myBrush, GP(Rectangle, StartAngle, SweepAngle));
                    }
                    break;

                case 2:
                    Brush gBrush = null;

                    var iWidth = Convert.ToInt32(Rectangle.Width);
                    var iHeight = Convert.ToInt32(Rectangle.Height);
                    // LinearGradientBrush rejects an empty rectangle, so zero width or height
                    // skips the gradient fill.
                    if (iWidth != 0 && iHeight != 0)
                    {
                        gBrush = new LinearGradientBrush(Rectangle, Color.FromArgb(alpha_value,Start_Color),
                                                        Color.FromArgb(alpha_value,End_Color),
                                                         (float) Angle,false);
                    if (Rectangle.Height > 1 && Rectangle.Width > 1)
                    {
                        g.FillPath(gBrush, GP(Rectangle, StartAngle, SweepAngle));
                    }    
                    }
                    break;

                case 3:                    
                    var b=new HatchBrush(HatchStle, Color.FromArgb(alpha_value,PENCOLOR), Color.FromArgb(alpha_value,Backstyle));
                    g.FillPath(b,GP(Rectangle,StartAngle,SweepAngle));                        
                    break;
            }

            if (Rectangle.Height > 1 && Rectangle.Width > 1)
            {
                g.DrawArc(pen, Rectangle, StartAngle, SweepAngle);
            }

            pen.Dispose();
            g.Restore( state );

        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);            
        }

    

        /// <summary>
        /// Deserialization relies entirely on the base constructor, as this class adds no fields.
        /// </summary>
        public DrawArc(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        
        }
    }
}
