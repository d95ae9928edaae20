/*
 * Defines a star shape for a label layout, kept as a bounding rectangle plus fill, border,
 * transparency and rotation settings. Draw rotates the canvas about the rectangle's centre, builds
 * a ten-point star polygon scaled in 64ths of the width and height, fills it with the brush that
 * Whatisselected chooses, then outlines it. Editing uses eight handles on the rectangle's corners
 * and edge midpoints, numbered 1 to 8 clockwise from the top-left; GetHandle, GetHandleCursor,
 * MoveHandleTo and HitTest all share that numbering. The alignment methods turn millimetre
 * positions into pixels through DrawArea.PixelsPerMillimetre. The shape is saved by GetObjectData
 * under named keys, and the serialization constructor reads back the same keys.
 */
namespace PBarcode.Objects
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using PBarcode.Controls;
    using PBarcode.Objects.Editors;


    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DrawStar : DrawObject, ISerializable
    {
        /// <summary>
        /// Percentage that Draw turns into an alpha of Transparancy * 255 / 100, so 100 gives 255,
        /// 50 gives 127 and the default 0 gives a fully transparent fill; Color.FromArgb throws for
        /// alpha outside 0..255, so the value must stay within 0..100.
        /// </summary>
        private int _transparancy = 0;
        /// <summary>
        /// Bounding box that the star points, handles, hit testing and alignment are all derived
        /// from; between MoveHandleTo and Normalize its width or height may be negative.
        /// </summary>
        private Rectangle rectangle;

        /// <summary>
        /// Rectangle is a struct, so the getter hands out a copy; code inside the class changes
        /// single edges through the rectangle field instead.
        /// </summary>
        public Rectangle Rectangle
        {
            get
            {
                return rectangle;
            }
            set
            {
                rectangle = value;
            }
        }        
        #region properties
    
        public int Transparancy
        {
            get { return _transparancy; }
            set { _transparancy = value; }
        }
       

        Color _startcolor;
        public Color Start_Color
        {
            get { return _startcolor; }
            set { _startcolor = value; }
        }

        bool _isgradientselect;
        public bool isgradientselect
        {
            get { return _isgradientselect; }
            set { _isgradientselect = value; }
        }

        /// <summary>
        /// Gradient direction in degrees, passed to LinearGradientBrush when Whatisselected is 2.
        /// </summary>
        int _angle;
        public int Angle
        {
            get { return _angle; }
            set { _angle = value; }
        }

        Color _endcolor;
        public Color End_Color
        {
            get { return _endcolor; }
            set { _endcolor = value; }
        }

        /// <summary>
        /// Draw uses this as the hatch foreground colour; the border pen uses the inherited Color
        /// instead.
        /// </summary>
        Color _pencolor;
        public Color PENCOLOR
        {
            get { return _pencolor; }
            set { _pencolor = value; }
        }

        /// <summary>
        /// Background colour of the hatch fill.
        /// </summary>
        Color _backcolor;
        public Color Backstyle
        {
            get { return _backcolor; }
            set { _backcolor = value; }
        }

        HatchStyle __HatchStyle;
        public HatchStyle HatchStle
        {
            get { return __HatchStyle; }
            set { __HatchStyle = value; }
        }



        DashStyle _borderstyle;
        public DashStyle Borderstyle
        {
            get { return _borderstyle; }
            set { _borderstyle = value; }
        }


        int _startangle;
        public int StartAngle
        {
            get { return _startangle; }
            set { _startangle = value; }
        }


        int _sweepangle = 90;
        public int SweepAngle
        {
            get { return _sweepangle; }
            set { _sweepangle = value; }
        }



        bool _ishatchable;
        public bool ISHATCHABLE
        {
            get { return _ishatchable; }
            set { _ishatchable = value; }
        }

        /// <summary>
        /// Fill mode read by Draw: 0 and 1 fill solid with BColor, 2 fills with a gradient and 3
        /// with a hatch; any other value leaves the star unfilled but still outlined.
        /// </summary>
        int _whatisselected;
        public int Whatisselected
        {
            get { return _whatisselected; }
            set { _whatisselected = value; }
        }
        int _forstyle;
        public int ForeStyle
        {
            get { return _forstyle; }
            set { _forstyle = value; }
        }




        /// <summary>
        /// When true, Draw swaps the border pen for a fully transparent 1-pixel pen, so the outline
        /// is still drawn but cannot be seen.
        /// </summary>
        private bool _noborder = false;
        public bool NoBorder
        {
            get { return _noborder; }
            set { _noborder = value; }
        }



        #endregion


        /// <summary>
        /// Returns a new frm_star editor on each call.
        /// </summary>
        public override PBarcode.Objects.Editors.IDrawObjectEditor GetEditor()
        {
            return new PBarcode.Objects.Editors.frm_star();
        }



        /// <summary>
        /// Starts with a 1x1 rectangle at the origin before Initialize; the serialization
        /// constructor chains here, so these defaults are set first and then overwritten by the
        /// stored values.
        /// </summary>
        public DrawStar()
        {
            SetRectangle(0, 0, 1, 1);
            Initialize();
        }

        public DrawStar(int x, int y, int width, int height)
        {
            rectangle.X = x;
            rectangle.Y = y;
            rectangle.Width = width;
            rectangle.Height = height;

            Initialize();
        }

        /// <summary>
        /// When printing, objects with Printthisobject off are skipped; a rectangle with zero or
        /// negative size draws nothing, so an unnormalized box stays blank until Normalize runs.
        /// </summary>
        public override void Draw(Graphics g, int labelNumber, bool fromprint)
        {
            if (fromprint)
            {
                if (Printthisobject == false)
                {
                    return;
                }
            }
            if (Rectangle.Height <= 0 || Rectangle.Width <= 0) return;
            // The saved state is restored at the end, so the rotation applied below does not carry
            // over to later objects drawn on the same Graphics.
            System.Drawing.Drawing2D.GraphicsState st = g.Save();

            // Moving the origin to the centre, rotating and moving back turns the star by
            // RotateInAngle degrees about its own centre; integer division puts the centre of a
            // 65-pixel-wide box at offset 32.
            g.TranslateTransform(Rectangle.X + (Rectangle.Width / 2), Rectangle.Y + (Rectangle.Height / 2));
            g.RotateTransform(RotateInAngle);
            g.TranslateTransform(-(Rectangle.X + (Rectangle.Width / 2)), -(Rectangle.Y + (Rectangle.Height / 2)));


            Brush fillbrush;


            Pen pen = new Pen(Color, PenWidth);
            if (NoBorder == true)
                pen = new Pen(Color.FromArgb(0, Color.Red), 1);

            pen.DashStyle = Borderstyle;
            // The points go round from the top tip, alternating tips and inner corners, as integer
            // fractions of 64 with the multiply done first; for a box (0,0,128,128) they are
            // (64,0), (84,38), (128,44), (96,76), (104,128), (64,104), (24,128), (32,76), (0,44),
            // (44,38), mirror images about the vertical centre line.
            PointF[] pts = new PointF[10];
            pts[0].X = Rectangle.X + Rectangle.Width / 2;
            pts[0].Y = Rectangle.Y;
            pts[1].X = Rectangle.X + 42 * Rectangle.Width / 64;
            pts[1].Y = Rectangle.Y + 19 * Rectangle.Height / 64 - 0;
            pts[2].X = Rectangle.X + Rectangle.Width;
            pts[2].Y = Rectangle.Y + 22 * Rectangle.Height / 64 - 0;
            pts[3].X = Rectangle.X + 48 * Rectangle.Width / 64 - 0;
            pts[3].Y = Rectangle.Y + 38 * Rectangle.Height / 64 - 0;
            pts[4].X = Rectangle.X + 52 * Rectangle.Width / 64 - 0;
            pts[4].Y = Rectangle.Y + Rectangle.Height;

            pts[5].X = Rectangle.X + Rectangle.Width / 2;
            pts[5].Y = Rectangle.Y + 52 * Rectangle.Height / 64;
            pts[6].X = Rectangle.X + 12 * Rectangle.Width / 64;
            pts[6].Y = Rectangle.Y + Rectangle.Height - 0;
            pts[7].X = Rectangle.X + Rectangle.Width / 4 - 0;
            pts[7].Y = Rectangle.Y + 38 * Rectangle.Height / 64 - 0;
            pts[8].X = Rectangle.X + 0;
            pts[8].Y = Rectangle.Y + 22 * Rectangle.Height / 64;
            pts[9].X = Rectangle.X + 22 * Rectangle.Width / 64 - 0;
            pts[9].Y = Rectangle.Y + 19 * Rectangle.Height / 64 - 0;

            // Worked example: Transparancy 40 gives 40 * 255 / 100 = 102; the same alpha is
            // applied to every fill colour below.
            int alpha = (Transparancy * 255) / 100;


            // The solid brush is built whatever the fill mode; cases 0 and 1 are the only ones
            // that use it.
            Brush sbrush = new SolidBrush(Color.FromArgb(alpha, BColor));
            switch (Whatisselected)
            {
                case 0://solidbrush
                    {

                        fillbrush = sbrush;
                        g.FillPolygon(fillbrush, pts);
                    }
                    break;
                case 1://solidbrush
                    {

                        fillbrush = sbrush;
                        g.FillPolygon(fillbrush, pts);
                    }
                    break;
                case 2://gradient
                    {
                        int w1 = Convert.ToInt32(Rectangle.Width);
                        int h1 = Convert.ToInt32(Rectangle.Height);
                        if (w1 != 0 && h1 != 0)
                        {
                            // The gradient spans the whole bounding box at the given angle, so its
                            // colours run across the star from edge to edge of the rectangle.
                            fillbrush = new LinearGradientBrush(Rectangle, Color.FromArgb(alpha, Start_Color), Color.FromArgb(alpha, End_Color), Angle);
                            g.FillPolygon(fillbrush, pts);
                        }
                    }
                    break;
                case 3://hatchbrush
                    {
                        // Hatch pattern HatchStle drawn in PENCOLOR over Backstyle, both with the
                        // same alpha.
                        HatchBrush hbrush = new HatchBrush(HatchStle, Color.FromArgb(alpha, PENCOLOR), Color.FromArgb(alpha, Backstyle));
                        g.FillPolygon(hbrush, pts);
                    }

                    break;

            }
            // The outline is drawn after the fill so it sits on top, and it is drawn for every
            // fill mode.
            g.DrawPolygon(pen, pts);
            g.Restore(st);

        }

        /// <summary>
        /// This overload draws the bounding box, not the star: it is offset by r's position, filled
        /// with BColor and outlined in dash-dot-dot, and normalized first so a negative-size box
        /// still shows.
        /// </summary>
        public override void Draw(Graphics g, int labelNumber, System.Drawing.Rectangle r)
        {
            Pen pen = new Pen(Color, PenWidth);
            pen.DashStyle = DashStyle.DashDotDot;
            Brush brush = new SolidBrush(BColor);
            Rectangle rr = new Rectangle(Rectangle.X + r.X, Rectangle.Y + r.Y, Rectangle.Width, Rectangle.Height);
            g.FillRectangle(brush, DrawRectangle.GetNormalizedRectangle(rr));
            g.DrawRectangle(pen, DrawRectangle.GetNormalizedRectangle(rr));
            pen.Dispose();
        }

        protected void SetRectangle(int x, int y, int width, int height)
        {
            rectangle.X = x;
            rectangle.Y = y;
            rectangle.Width = width;
            rectangle.Height = height;
        }

        /// <summary>
        /// Must match the eight cases in GetHandle, GetHandleCursor and MoveHandleTo.
        /// </summary>
        public override int HandleCount
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Handle numbers outside 1..8 fall through to the top-left corner set before the switch;
        /// the midpoint handles use integer division, so a width of 9 puts handle 2 at X + 4.
        /// </summary>
        public override Point GetHandle(int handleNumber)
        {
            int x, y;
            int xCenter = rectangle.X + rectangle.Width / 2;
            int yCenter = rectangle.Y + rectangle.Height / 2;
            x = rectangle.X;
            y = rectangle.Y;

            switch (handleNumber)
            {
                case 1:
                    x = rectangle.X;
                    y = rectangle.Y;
                    break;
                case 2:
                    x = xCenter;
                    y = rectangle.Y;
                    break;
                case 3:
                    x = rectangle.Right;
                    y = rectangle.Y;
                    break;
                case 4:
                    x = rectangle.Right;
                    y = yCenter;
                    break;
                case 5:
                    x = rectangle.Right;
                    y = rectangle.Bottom;
                    break;
                case 6:
                    x = xCenter;
                    y = rectangle.Bottom;
                    break;
                case 7:
                    x = rectangle.X;
                    y = rectangle.Bottom;
                    break;
                case 8:
                    x = rectangle.X;
                    y = yCenter;
                    break;
            }

            return new Point(x, y);
        }

        /// <summary>
        /// Handles are tested only while selected, in order 1 to 8, and the first hit wins over the
        /// body; 0 means inside the bounding rectangle, not the star outline, and -1 means a miss.
        /// </summary>
        public override int HitTest(Point point)
        {
            if (Selected)
            {
                for (int i = 1; i <= HandleCount; i++)
                {
                    if (GetHandleRectangle(i).Contains(point))
                        return i;
                }
            }

            if (PointInObject(point))
                return 0;

            return -1;
        }

        /// <summary>
        /// Rectangle.Contains finds nothing in a rectangle of negative width or height, so an
        /// unnormalized shape cannot be hit in its body.
        /// </summary>
        protected override bool PointInObject(Point point)
        {
            return rectangle.Contains(point);
        }

        /// <summary>
        /// Corner handles get diagonal resize cursors and edge handles get straight ones, matching
        /// the edges each handle moves in MoveHandleTo.
        /// </summary>
        public override Cursor GetHandleCursor(int handleNumber)
        {
            switch (handleNumber)
            {
                case 1:
                    return Cursors.SizeNWSE;
                case 2:
                    return Cursors.SizeNS;
                case 3:
                    return Cursors.SizeNESW;
                case 4:
                    return Cursors.SizeWE;
                case 5:
                    return Cursors.SizeNWSE;
                case 6:
                    return Cursors.SizeNS;
                case 7:
                    return Cursors.SizeNESW;
                case 8:
                    return Cursors.SizeWE;
                default:
                    return Cursors.Default;
            }
        }

        /// <summary>
        /// Each handle replaces only the edges it controls and keeps the others; dragging past the
        /// opposite edge gives a negative size, for example left 10 and right 50 with handle 8
        /// moved to x 70 gives width -20, which Normalize later flips. A locked shape does not
        /// change.
        /// </summary>
        public override void MoveHandleTo(Point point, int handleNumber)
        {
            int left = Rectangle.Left;
            int top = Rectangle.Top;
            int right = Rectangle.Right;
            int bottom = Rectangle.Bottom;

            switch (handleNumber)
            {
                case 1:
                    left = point.X;
                    top = point.Y;
                    break;
                case 2:
                    top = point.Y;
                    break;
                case 3:
                    right = point.X;
                    top = point.Y;
                    break;
                case 4:
                    right = point.X;
                    break;
                case 5:
                    right = point.X;
                    bottom = point.Y;
                    break;
                case 6:
                    bottom = point.Y;
                    break;
                case 7:
                    left = point.X;
                    bottom = point.Y;
                    break;
                case 8:
                    left = point.X;
                    break;
            }
            if (Islocked == false)
            {
                SetRectangle(left, top, right - left, bottom - top);
            }
        }

        /// <summary>
        /// The parameter hides the rectangle field here, so the check goes through the Rectangle
        /// property to use the shape's own box.
        /// </summary>
        public override bool IntersectsWith(Rectangle rectangle)
        {
            return Rectangle.IntersectsWith(rectangle);
        }

        /// <summary>
        /// Shifts the box by the deltas unless locked; the size stays the same.
        /// </summary>
        public override void Move(int deltaX, int deltaY)
        {
            if (Islocked == false)
            {
                rectangle.X += deltaX;
                rectangle.Y += deltaY;
            }
        }

        /// <summary>
        /// The argument is ignored; the top edge goes to y 0 unless locked.
        /// </summary>
        public override void SetTop(int deltax)
        {
            if (Islocked == false)
                rectangle.Y = 0;
        }

        /// <summary>
        /// The argument is ignored; the left edge goes to x 0 unless locked.
        /// </summary>
        public override void SetLeft(int deltax)
        {
            if (Islocked == false)
                rectangle.X = 0;
        }

        /// <summary>
        /// The argument is the millimetre position for the right edge; if it converts to 400 pixels
        /// and the width is 100, X becomes 300.
        /// </summary>
        public override void SetRight(double deltax)
        {
            if (Islocked == false)
                rectangle.X = Convert.ToInt32(deltax * DrawArea.PixelsPerMillimetre) - rectangle.Width;
        }

        /// <summary>
        /// Same as SetRight, lining the bottom edge up with the converted millimetre position.
        /// </summary>
        public override void SetBottom(double deltax)
        {
            if (Islocked == false)
                rectangle.Y = Convert.ToInt32(deltax * DrawArea.PixelsPerMillimetre) - rectangle.Height;
        }

        /// <summary>
        /// Centres vertically within an extent given in millimetres: if it converts to 400 pixels
        /// and the height is 100, Y becomes (400 - 100) / 2 = 150; Convert.ToInt32 rounds halves to
        /// even.
        /// </summary>
        public override void Vcenter(double deltax)
        {
            if (Islocked == false)
            {
                deltax = Convert.ToInt32(deltax * DrawArea.PixelsPerMillimetre);
                rectangle.Y = (Convert.ToInt32(deltax - rectangle.Height)) / 2;
            }
        }

        /// <summary>
        /// Horizontal counterpart of Vcenter, using the width instead of the height.
        /// </summary>
        public override void Hcenter(double deltax)
        {
            if (Islocked == false)
            {
                deltax = Convert.ToInt32(deltax * DrawArea.PixelsPerMillimetre);
                rectangle.X = (Convert.ToInt32(deltax - rectangle.Width)) / 2;
            }
        }

        public override void Dump()
        {
            base.Dump();
        }

        /// <summary>
        /// Uses DrawRectangle's helper rather than the static one below, so negative sizes from
        /// MoveHandleTo become positive with the same covered area.
        /// </summary>
        public override void Normalize()
        {
            rectangle = DrawRectangle.GetNormalizedRectangle(rectangle);
        }

        /// <summary>
        /// Swaps the coordinates so the first corner is the top-left; for example (50,10) and
        /// (10,30) give a rectangle at (10,10) with width 40 and height 20.
        /// </summary>
        public static Rectangle GetNormalizedRectangle(int x1, int y1, int x2, int y2)
        {
            if (x2 < x1)
            {
                int tmp = x2;
                x2 = x1;
                x1 = tmp;
            }
            if (y2 < y1)
            {
                int tmp = y2;
                y2 = y1;
                y1 = tmp;
            }
            return new Rectangle(x1, y1, x2 - x1, y2 - y1);
        }

        public static Rectangle GetNormalizedRectangle(Point p1, Point p2)
        {
            return GetNormalizedRectangle(p1.X, p1.Y, p2.X, p2.Y);
        }

        /// <summary>
        /// The far corner is found from X + Width and Y + Height before normalizing, so a width of
        /// -20 at X 70 gives a rectangle starting at 50.
        /// </summary>
        public static Rectangle GetNormalizedRectangle(Rectangle r)
        {
            return GetNormalizedRectangle(r.X, r.Y, r.X + r.Width, r.Y + r.Height);
        }

        #region ISerializable Members

        /// <summary>
        /// Each key here must match one read in the serialization constructor; Islocked is stored
        /// as "Islocked2" and RotateInAngle as "RotateAngle", so renaming a key breaks reading
        /// saved data.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Rectangle", Rectangle, typeof(Rectangle));
            info.AddValue("PenWidth", PenWidth);
            info.AddValue("Color", Color, typeof(Color));
            info.AddValue("BColor", BColor, typeof(Color));
            info.AddValue("Whatisselected", Whatisselected);
            info.AddValue("Start_Color", Start_Color, typeof(Color));
            info.AddValue("End_Color", End_Color, typeof(Color));
            info.AddValue("PENCOLOR", PENCOLOR, typeof(Color));
            info.AddValue("Backstyle", Backstyle, typeof(Color));
            info.AddValue("HatchStle", HatchStle, typeof(HatchStyle));
            info.AddValue("Borderstyle", Borderstyle, typeof(DashStyle));
            info.AddValue("StartAngle", StartAngle);
            info.AddValue("SweepAngle", SweepAngle);            
            info.AddValue("Islocked2", Islocked);
            info.AddValue("Angle", Angle);
            info.AddValue("NoBorder", NoBorder);
            info.AddValue("Transparancy", Transparancy);
            info.AddValue("Printthisobject", Printthisobject);
            info.AddValue("RotateAngle", RotateInAngle);

        }


        /// <summary>
        /// Reads every key written by GetObjectData; SerializationInfo throws if a key is missing,
        /// so data saved without one of these keys cannot be loaded.
        /// </summary>
        public DrawStar(SerializationInfo info, StreamingContext context)
            : this()
        {
            Rectangle = (Rectangle)info.GetValue("Rectangle", typeof(Rectangle));
            PenWidth = info.GetInt32("PenWidth");
            Color = (Color)info.GetValue("Color", typeof(Color));
            BColor = (Color)info.GetValue("BColor", typeof(Color));

            Whatisselected = info.GetInt32("Whatisselected");
            Start_Color = (Color)info.GetValue("Start_Color", typeof(Color));
            End_Color = (Color)info.GetValue("End_Color", typeof(Color));


            PENCOLOR = (Color)info.GetValue("PENCOLOR", typeof(Color));
            Backstyle = (Color)info.GetValue("Backstyle", typeof(Color));
            HatchStle = (HatchStyle)info.GetValue("HatchStle", typeof(HatchStyle));
            Borderstyle = (DashStyle)info.GetValue("Borderstyle", typeof(DashStyle));
            StartAngle = info.GetInt32("StartAngle");
            Angle = info.GetInt32("Angle");
            SweepAngle = info.GetInt32("SweepAngle");

            Islocked = info.GetBoolean("Islocked2");
            NoBorder = info.GetBoolean("NoBorder");
            Transparancy = info.GetInt32("Transparancy");
            Printthisobject = info.GetBoolean("Printthisobject");
            RotateInAngle = info.GetInt32("RotateAngle");
        }

        #endregion

    }
}
