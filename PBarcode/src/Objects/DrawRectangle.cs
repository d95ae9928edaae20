/*
 * A rectangle shape for a label canvas that draws itself with rotation, a selectable fill mode,
 * transparency and a dashed or hidden border, and that can be resized by eight handles,
 * hit-tested, moved and aligned to label edges. The editor form returned by GetEditor sets the
 * public properties, and Draw reads them on every paint. The stored rectangle may hold a negative
 * width or height while a handle is dragged, until Normalize swaps its corners. GetObjectData and
 * the deserializing constructor must use the same key names, because the constructor reads each
 * key back after running the default constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.Resources;
using PBarcode.Controls;

namespace PBarcode.Objects
{
	/// <summary>
	/// Summary description for DrawRectangle.
	/// </summary>
	[Serializable(), ComVisible(true)]
	public class DrawRectangle : DrawObject, ISerializable
	{
		/// <summary>
		/// Position and size in canvas pixels, before rotation; width or height can be negative
		/// until Normalize runs.
		/// </summary>
		private Rectangle rectangle;
		private int roundcorner;
		private int _rotateangle=0;
		private Color _startcolor;
		private Boolean _isgradientselect;
		private Color _endcolor;
		private Color _pencolor;
		private Color _backcolor;
		private int _angle;
		private int _tranparency=0;
		private HatchStyle __HatchStyle;
		private DashStyle _borderstyle;
		private int _startangle;
		private int _sweepangle=90;
		private bool _ishatchable;
		/// <summary>
		/// Fill mode read by Draw: 0 solid square fill, 1 solid rounded fill, 2 rounded linear
		/// gradient, 3 rounded hatch, 4 no fill.
		/// </summary>
		private int _whatisselected;
		private int _forstyle;
		private bool _noborder = false;

		/// <summary>
		/// Gets or sets the rectangle.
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

		/// <summary>
		/// Gets or sets the rounded corner radius.
		/// </summary>
		public int Roundedcorner 
		{
			get 
			{ 
				return roundcorner;
			}
			set 
			{
				roundcorner = value;
			}
		}

		/// <summary>
		/// Gets or sets the rotate angle.
		/// </summary>
		public int RotateAngle 
		{
			get 
			{ 
				return _rotateangle;
			}
			set 
			{
				_rotateangle = value;
			}
		}

		/// <summary>
		/// Gets or sets the start color.
		/// </summary>
		public Color Start_Color 
		{
			get 
			{ 
				return _startcolor;
			}
			set 
			{
				_startcolor = value;
			}
		}

		/// <summary>
		/// Gets or sets the isgradientselect.
		/// </summary>
		public Boolean isgradientselect 
		{
			get 
			{ 
				return _isgradientselect;
			}
			set 
			{
				_isgradientselect = value;
			}
		}
		/// <summary>
		/// Gets or sets the end color.
		/// </summary>
		public Color End_Color
		{
			get 
			{ 
				return _endcolor;
			}
			set 
			{
				_endcolor = value;
			}
		}
		/// <summary>
		/// Gets or sets the PENCOLOR.
		/// </summary>
		public Color PENCOLOR
		{
			get 
			{ 
				return _pencolor;
			}
			set 
			{
				_pencolor = value;
			}
		}
		/// <summary>
		/// Gets or sets the back style.
		/// </summary>
		public Color Backstyle
		{
			get 
			{ 
				return _backcolor;
			}
			set 
			{
				_backcolor = value;
			}
		}
		/// <summary>
		/// Gets or sets the angle.
		/// </summary>
		public int Angle 
		{
			get 
			{ 
				return _angle;
			}
			set 
			{
				_angle = value;
			}
		}
		/// <summary>
		/// Gets or sets the transparency.
		/// </summary>
		public int Transparency 
		{
			get 
			{ 
				return _tranparency;
			}
			set 
			{
				_tranparency = value;
			}
		}
		/// <summary>
		/// Gets or sets the hatch style.
		/// </summary>
		public HatchStyle HatchStle 
		{
			get 
			{ 
				return __HatchStyle;
			}
			set 
			{
				__HatchStyle = value;
			}
		}
		/// <summary>
		/// Gets or sets the border style.
		/// </summary>
		public DashStyle Borderstyle 
		{
			get 
			{ 
				return _borderstyle;
			}
			set 
			{
				_borderstyle = value;
			}
		}

		/// <summary>
		/// Gets or sets the start angle.
		/// </summary>
		public int StartAngle 
		{
			get 
			{ 
				return _startangle;
			}
			set 
			{
				_startangle = value;
			}
		}

		/// <summary>
		/// Gets or sets the sweap angle.
		/// </summary>
		public int SweepAngle 
		{
			get 
			{ 
				return _sweepangle;
			}
			set 
			{
				_sweepangle = value;
			}
		}

		/// <summary>
		/// Gets or sets the ishatchable.
		/// </summary>
		public bool ISHATCHABLE 
		{
			get 
			{ 
				return _ishatchable;
			}
			set 
			{
				_ishatchable = value;
			}
		}
		/// <summary>
		/// Gets or sets the whatisselected.
		/// </summary>
		public int Whatisselected
		{
			get 
			{ 
				return _whatisselected;
			}
			set 
			{
				_whatisselected = value;
			}
		}
		/// <summary>
		/// Gets or sets the fore style.
		/// </summary>
		public int ForeStyle
		{
			get 
			{ 
				return _forstyle;
			}
			set 
			{
				_forstyle = value;
			}
		}

		/// <summary>
		/// Gets or sets whether border is visible.
		/// </summary>
		public bool NoBorder 
		{
			get 
			{ 
				return _noborder;
			}
			set 
			{
				_noborder = value;
			}
		}

		public override PBarcode.Objects.Editors.IDrawObjectEditor GetEditor()
		{
			return new PBarcode.Objects.Editors.FrmRectangleEditor();
		}
		/// <summary>
		/// Starts as a 1x1 rectangle at the origin so the shape has a size before any drag or
		/// deserialization sets the real bounds.
		/// </summary>
		public DrawRectangle() 
		{
			SetRectangle(0,0,1,1);
			Initialize();
		}
		
		public DrawRectangle(int x,int y,int width,int height)		
		{
			rectangle.X = x;
			rectangle.Y = y;
			rectangle.Width = width;
			rectangle.Height = height;
			
			Initialize();
		}
		
		public override void Draw(Graphics g,int labelNumber,bool fromprint) 
		{

			// When printing, objects flagged as not printable are skipped entirely; on screen they
			// are still drawn.
			if (fromprint)
			{
				if (Printthisobject==false) {return;}
			}

			// The graphics state is saved so the rotation below is undone by Restore and does not
			// leak into objects drawn later.
			System.Drawing.Drawing2D.GraphicsState gso = g.Save();

			// Translate rotation axis to the center of the object so
			// we rotate the object around it's center instead of rotating
			// around the corner of the screen.
			g.TranslateTransform(Rectangle.X + (Rectangle.Width / 2),
				Rectangle.Y + (Rectangle.Height / 2));

			// Rotation turns around the centre found with integer halves, e.g. X=10 and Width=21
			// give a centre at x=20.
			g.RotateTransform(RotateAngle);

			// Translate rotation axis back to the corner of the screen.
			g.TranslateTransform(-(Rectangle.X + (Rectangle.Width / 2)),
				-(Rectangle.Y + (Rectangle.Height / 2)));


			Pen border=new Pen(Color,PenWidth);
			// With NoBorder the outline is still drawn, but with a fully transparent 1-pixel pen,
			// so nothing shows.
			if (NoBorder) border=new Pen(System.Drawing.Color.FromArgb(0,System.Drawing.Color.Red),(float)1);
			border.DashStyle=Borderstyle;


			// Transparency is a percentage turned into alpha, e.g. 50 gives 12750/100 = 127; 0
			// gives a fully transparent fill and 100 gives 255. Values outside 0..100 give an
			// alpha that Color.FromArgb rejects with an ArgumentException.
			int alpha = (Transparency *255) / 100;
			
			Brush b = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(alpha,BColor));

			switch(Whatisselected)
			{
				case 0:
					g.FillRectangle(b,GetNormalizedRectangle(Rectangle));
					break;
				case 1:					
					g.FillPath(b,cls_global.GetRoundedRect(GetNormalizedRectangle(Rectangle),roundcorner));
					break;
				case 2:
					//we will use the linear gradient brush here....
					LinearGradientBrush linGrBrush = null;
					int iwidth= System.Convert.ToInt32(Rectangle.Width );
					int iheight= System.Convert.ToInt32(Rectangle.Height );
					// LinearGradientBrush throws for a zero-width or zero-height rectangle, so a
					// degenerate shape is left unfilled in gradient mode. The brush bounds use the
					// unnormalized rectangle while the filled path uses the normalized one.
					if (iwidth!=0 && iheight!=0)
					{
						linGrBrush = new LinearGradientBrush(
							Rectangle,
							Color.FromArgb(alpha,Start_Color),Color.FromArgb(alpha,End_Color),
							Angle,
							false);
						g.FillPath(linGrBrush,cls_global.GetRoundedRect(GetNormalizedRectangle(Rectangle),roundcorner));
					}
					break;
				case 3:
					HatchBrush hb = new HatchBrush(HatchStle,
						Color.FromArgb(alpha,PENCOLOR),Color.FromArgb(alpha,Backstyle));
					g.FillPath(hb,cls_global.GetRoundedRect(GetNormalizedRectangle(Rectangle),roundcorner));
					break;
				case 4:
					
					break;
			}
			
			// The outline always follows the rounded path, so even fill mode 0, which fills a
			// square, gets a rounded border when Roundedcorner is set.
			g.DrawPath(border,cls_global.GetRoundedRect(GetNormalizedRectangle(Rectangle),roundcorner));
			
			border.Dispose();
			g.Restore(gso);
		}

		/// <summary>
		/// Overload the Draw Method to draw at a certain point.
		/// We use this a the printDocument object.
		/// </summary>
		public override void Draw(Graphics g,int labelNumber, Rectangle r)
		{
			// Simpler drawing at an offset: it ignores rotation, transparency, fill mode and
			// NoBorder, and draws a solid BColor square with a plain border shifted by r.X and
			// r.Y.
			Pen border=new Pen(Color,PenWidth);			
			Brush b = new SolidBrush(BColor);			
			Rectangle c = new Rectangle(Rectangle.X+r.X,Rectangle.Y+r.Y,Rectangle.Width,Rectangle.Height);			
			g.FillRectangle(b,GetNormalizedRectangle(c));
			g.DrawRectangle(border,GetNormalizedRectangle(c));			
			border.Dispose();
		}

		protected void SetRectangle (int x,int y,int width,int height) 
		{
			rectangle.X = x;
			rectangle.Y = y;
			rectangle.Width = width;
			rectangle.Height = height;
		}

		public override int HandleCount 
		{
			get 
			{
                return 8;
			}
		}

		/// <summary>
		/// Handles run clockwise from the top-left corner: 1 top-left, 2 top-middle, 3 top-right, 4
		/// right-middle, 5 bottom-right, 6 bottom-middle, 7 bottom-left, 8 left-middle. Any other
		/// number falls back to the top-left corner. For (10,20,30,40) handle 4 is (40,40).
		/// </summary>
		public override Point GetHandle (int handleNumber) 
		{
			int x,y,xCenter,yCenter;			
			xCenter = rectangle.X + rectangle.Width/2;
			yCenter = rectangle.Y + rectangle.Height/2;			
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
			return new Point(x,y);
		}

		/// <summary>
		/// Returns a handle number 1..8, 0 for the body or -1 for a miss. Handles are tested first
		/// and only while selected, so a click on a corner handle resizes instead of moving.
		/// </summary>
		public override int HitTest(Point point) 
		{
			if (Selected) 
			{
				for(int i = 1; i <= HandleCount;i ++)
				{
					if (GetHandleRectangle(i).Contains(point))
						return i;
				}
			}
			if (PointInObject(point))
				return 0;
			return -1;
		}

		protected override bool PointInObject(Point point) 
		{
			// Tests the unrotated bounds; with a negative width or height Rectangle.Contains finds
			// no point until the shape is normalized.
			return rectangle.Contains(point);
		}

		/// <summary>
		/// Cursors match the handle layout in GetHandle: opposite corners share a diagonal arrow,
		/// and middle handles get a vertical or horizontal arrow.
		/// </summary>
		public override Cursor GetHandleCursor(int handleNumber) 
		{
			switch (handleNumber) 
			{
				case (1):
					return Cursors.SizeNWSE;
				case (2):
					return Cursors.SizeNS;
				case (3):
					return Cursors.SizeNESW;
				case (4):
					return Cursors.SizeWE;
				case (5):
					return Cursors.SizeNWSE;
				case (6):
					return Cursors.SizeNS;
				case (7):
					return Cursors.SizeNESW;
				case (8):
					return Cursors.SizeWE;
				default:
					return Cursors.Default;
			}
		}

		/// <summary>
		/// Only the edges belonging to the dragged handle move. Dragging past the opposite edge
		/// gives a negative size, e.g. left 10 and right 40 with handle 8 moved to x=50 gives width
		/// -10, which Normalize later corrects.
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
			// A locked shape works out the new edges but keeps its bounds.
			if (Islocked==false)
			{
				SetRectangle(left, top, right - left, bottom - top);
			}
			
			
		}

		public override bool IntersectsWith(Rectangle rectangle) 
		{
			return Rectangle.IntersectsWith(rectangle);
		}

		public override void Move(int deltaX, int deltaY) 
		{
			if (Islocked==false)
			{
				rectangle.X += deltaX;
				rectangle.Y += deltaY;
			}
		}

		public override void SetTop(int deltax)
		{
			// The argument is ignored; the shape goes to the top edge of the canvas.
			if (!Islocked) rectangle.Y=0;		
	
		}
		public override void SetLeft(int deltax)
		{
			if (!Islocked) rectangle.X=0;		
	
		}

		public override void SetRight(double  deltax)
		{
			// The argument is in millimetres and is scaled to pixels to place the right edge, e.g.
			// 50 mm at 4 pixels per mm gives 200, and a width of 60 puts X at 140.
			if (!Islocked) rectangle.X=System.Convert.ToInt32(deltax*DrawArea.PixelsPerMillimetre)-rectangle.Width;		
	
		}
		public override void SetBottom(double deltax)
		{

			// Same as SetRight but vertical: the bottom edge lands on the scaled millimetre value.
			if (!Islocked) rectangle.Y=System.Convert.ToInt32(deltax*DrawArea.PixelsPerMillimetre)-rectangle.Height;		
	
		}
		public override void Hcenter(double deltax)
		{
			if (!Islocked)
			{
				// The millimetre span is rounded to whole pixels, then the shape is centred in it
				// with integer division, e.g. 100 mm at 4 pixels per mm gives 400, and a width of
				// 60 gives X = 170.
				deltax=System.Convert.ToInt32(deltax*DrawArea.PixelsPerMillimetre);
				rectangle.X=System.Convert.ToInt32(deltax-rectangle.Width)/2;		
			}
		}
		public override void Vcenter(double deltax)
		{
			if (!Islocked)
			{
				deltax=System.Convert.ToInt32(deltax*DrawArea.PixelsPerMillimetre);
				rectangle.Y=System.Convert.ToInt32(deltax-rectangle.Height)/2;		
			}
		}


		public override void Dump() 
		{
			base.Dump();
		}

		public override void Normalize() 
		{
			// Swaps corners so the stored width and height are never negative after a resize.
			rectangle = GetNormalizedRectangle(rectangle);
		}

		/// <summary>
		/// Builds a rectangle from two corners in any order, e.g. (30,40) and (10,20) give X=10,
		/// Y=20, Width=20, Height=20.
		/// </summary>
		public  static Rectangle GetNormalizedRectangle(int x1, int y1,int x2, int y2) 
		{
			int temp;
			if(x2 < x1) 
			{
				temp = x2;
				x2 = x1;
				x1 = temp;
			}
			if(y2 < y1) 
			{
				temp = y2;
				y2= y1;
				y1= temp;
			}
			return new Rectangle(x1,y1,x2 - x1,y2 - y1);
		}

		public static Rectangle GetNormalizedRectangle(Point p1, Point p2) 
		{
			return GetNormalizedRectangle(p1.X, p1.Y, p2.X, p2.Y);
		}

		public static Rectangle GetNormalizedRectangle(Rectangle r) 
		{
			// Turns a rectangle with a negative size into its corners and reorders them, so the
			// same area comes back with a positive size.
			return GetNormalizedRectangle(r.X, r.Y, r.X + r.Width, r.Y + r.Height);
		}
		/// <summary>
		/// Writes exactly the keys the deserializing constructor reads. ISHATCHABLE, ForeStyle and
		/// isgradientselect are not written, so they return to their defaults after loading.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			info.AddValue("Rectangle",Rectangle);
			info.AddValue("PenWidth",PenWidth);
			info.AddValue("Color",Color);
			info.AddValue("BColor",BColor);
			info.AddValue("Whatisselected",Whatisselected);
			info.AddValue("Start_Color",Start_Color);
			info.AddValue("End_Color",End_Color);
			info.AddValue("Angle",Angle);
			info.AddValue("Roundedcorner",Roundedcorner);
			info.AddValue("PENCOLOR",PENCOLOR);
			info.AddValue("Backstyle",Backstyle);
			info.AddValue("HatchStle",HatchStle);
			info.AddValue("Transparency",Transparency);
			info.AddValue("Borderstyle",Borderstyle);
			info.AddValue("StartAngle",StartAngle);
			info.AddValue("SweepAngle",SweepAngle);
			info.AddValue("NoBorder",NoBorder);
			// The lock flag is stored under "Islocked2", and the constructor must read that same
			// key.
			info.AddValue("Islocked2",Islocked);
			info.AddValue("RotateAngle",RotateAngle);
			info.AddValue("Printthisobject",Printthisobject);


		}
		/// <summary>
		/// Chains to the default constructor so Initialize runs first, then overwrites each stored
		/// property. A missing key makes SerializationInfo throw, so older data lacking a key
		/// cannot be loaded.
		/// </summary>
		public DrawRectangle(SerializationInfo info, StreamingContext context) : this()
		{
			
			Rectangle = (Rectangle)info.GetValue("Rectangle",typeof(Rectangle));
			PenWidth = info.GetInt32("PenWidth");
			Color = (Color)info.GetValue("Color",typeof(Color));
			BColor =(Color)info.GetValue("BColor",typeof(Color));
			Whatisselected = info.GetInt32("Whatisselected");
			Start_Color = (Color)info.GetValue("Start_Color",typeof(Color));
			End_Color = (Color)info.GetValue("End_Color",typeof(Color));
			Angle = info.GetInt32("Angle");
			Roundedcorner = info.GetInt32("Roundedcorner");
			PENCOLOR =(Color)info.GetValue("PENCOLOR",typeof(Color));
			Backstyle=(Color)info.GetValue("Backstyle",typeof(Color));
			HatchStle =(HatchStyle)info.GetValue("HatchStle",typeof(HatchStyle));
			Transparency = info.GetInt32("Transparency");
			Borderstyle =(DashStyle)info.GetValue("Borderstyle",typeof(DashStyle));
			StartAngle = info.GetInt32("StartAngle");
			SweepAngle = info.GetInt32("SweepAngle");
			NoBorder = info.GetBoolean("NoBorder");
			Islocked=info.GetBoolean("Islocked2");
			RotateAngle = info.GetInt32("RotateAngle");
			Printthisobject=info.GetBoolean("Printthisobject");
	
		}

	}
}
