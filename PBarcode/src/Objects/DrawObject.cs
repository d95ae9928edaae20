/*
 * Defines the abstract base for label objects, a double-precision point struct and local Direction
 * and Orientation enums. DrawObject keeps selection, lock, print, colour, pen and rotation state.
 * It also declares virtual hooks for drawing, hit testing, handle dragging, moving and alignment,
 * which in the base do nothing or return neutral values such as a null editor, zero handles or -1.
 * DrawTracker ties these together: it reads HandleCount and, for each handle, GetHandle through
 * GetHandleRectangle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;
using PBarcode.Core;
using PBarcode.Objects.Editors;
namespace PBarcode.Objects
{
    /// <summary>
    /// These repeat the values of the other Direction and Orientation enums but are separate types
    /// scoped to PBarcode.Objects.
    /// </summary>
    public enum Direction { Clockwise = 0, AntiClockwise = 1,};
    public enum Orientation : int { Circle = 0, Arc = 1, Rotate = 2, };
    public struct FloatPoint 
    {
        public double X;
        public double Y;
    }

    /// <summary>
    /// Base of every object drawn on a label panel. Coordinates are pixels at zoom 1 (3.77 px per
    /// mm). Derived classes save themselves through ISerializable.
    /// </summary>
    [Serializable]
    public abstract class DrawObject
    {
        private bool selected;
        private bool islocked;
        /// <summary>
        /// Only this flag has an initializer, so a new object is printable even before Initialize
        /// runs; the other fields start at default(Color), false and 0.
        /// </summary>
        private bool printthisobject = true;
        private Color color;
        private Color bcolor;
        private int penWidth;
        private int rotateInAngle;

        public bool Selected { get { return selected; } set { selected = value; } }
        public bool Islocked { get { return islocked; } set { islocked = value; } }
        public bool Printthisobject { get { return printthisobject; } set { printthisobject = value; } }
        public Color Color { get { return color; } set { color = value; } }
        public Color BColor { get { return bcolor; } set { bcolor = value; } }
        public int PenWidth { get { return penWidth; } set { penWidth = value; } }
        public int RotateInAngle { get { return rotateInAngle; } set { rotateInAngle = value; } }

        public virtual IDrawObjectEditor GetEditor() { return null; }
        public virtual void Draw(Graphics g, int labelNumber, bool fromprint) { }
        public virtual void Draw(Graphics g, int labelNumber, Rectangle r) { }
        public virtual int HandleCount { get { return 0; } }
        public virtual Point GetHandle(int handleNumber) { return new Point(0, 0); }
        public virtual int HitTest(Point point) { return -1; }
        protected virtual bool PointInObject(Point point) { return false; }
        public virtual bool IntersectsWith(Rectangle rectangle) { return false; }
        public virtual Cursor GetHandleCursor(int handleNumber) { return Cursors.Default; }
        public virtual void MoveHandleTo(Point point, int handleNumber) { }
        public virtual void Move(int deltaX, int deltaY) { }
        public virtual void SetTop(int deltax) { }
        public virtual void SetLeft(int deltax) { }
        public virtual void SetRight(double deltax) { }
        public virtual void SetBottom(double deltax) { }
        public virtual void Hcenter(double deltax) { }
        public virtual void Vcenter(double deltax) { }
        public virtual void Normalize() { }

        public virtual void Dump()
        {
            System.Diagnostics.Trace.WriteLine(GetType().Name + " Selected=" + selected);
        }

        /// <summary>
        /// MemberwiseClone gives a shallow copy, so reference fields a derived class adds are
        /// shared with the original.
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// The defaults of a new object: black 1-pixel pen on white, printed.
        /// </summary>
        protected void Initialize()
        {
            // Only these four fields are reset; Selected, Islocked and RotateInAngle keep their
            // values.
            color = Color.Black;
            bcolor = Color.White;
            penWidth = 1;
            printthisobject = true;
        }

        /// <summary>
        /// The 7 x 7 square around a handle.
        /// </summary>
        public Rectangle GetHandleRectangle(int handleNumber)
        {
            Point point = GetHandle(handleNumber);
            // Offsetting by 3 with size 7 centres the square on the handle: a handle at (10, 20)
            // covers pixels 7 to 13 across and 17 to 23 down.
            return new Rectangle(point.X - 3, point.Y - 3, 7, 7);
        }

        /// <summary>
        /// Paints the handles of a selected object; a locked object's handles are grey.
        /// </summary>
        public virtual void DrawTracker(Graphics g)
        {
            if (!selected) return;
            using (SolidBrush brush = new SolidBrush(islocked ? Color.Gray : Color.Black))
            {
                // Handles are numbered from 1 to HandleCount, so with the base count of 0 nothing
                // is drawn.
                for (int i = 1; i <= HandleCount; i++)
                    g.FillRectangle(brush, GetHandleRectangle(i));
            }
        }
    }
}
