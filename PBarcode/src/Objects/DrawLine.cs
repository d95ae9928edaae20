/*
 * Represents a straight line on a barcode label as two endpoints plus cap and dash styles. Draw
 * turns these into a temporary Pen on each call. Handle drags, moves, edge alignment and centering
 * rewrite the endpoints directly, then call Invalidate to discard the cached hit-test geometry.
 * CreateObjects rebuilds that geometry lazily as a 7-pixel band around the segment, and
 * PointInObject and IntersectsWith query it. Serialization writes the endpoints, pen, styles and
 * print/lock flags under fixed keys, which the serialization constructor reads back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using PBarcode.Objects.Editors;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using PBarcode.Controls;

namespace PBarcode.Objects
{
	/// <summary>
	/// Defines a Line Object for the Barcode Label
	/// </summary>
	[Serializable, ComVisible(true)]
	public class DrawLine : DrawObject, ISerializable
	{
		/// <summary>
		/// Endpoints are mutable structs held in fields, so Move and the alignment methods change X
		/// and Y in place; the properties hand out copies.
		/// </summary>
		private Point startPoint = new Point();
		private Point endPoint = new Point();
		// area calculations
		private GraphicsPath areaPath = null;
		/// <summary>
		/// The cached path, pen and region live and die together: CreateObjects assigns all three
		/// and Invalidate disposes and nulls all three. AreaPen is used only to widen AreaPath.
		/// </summary>
		private Pen areaPen = null;
		private Region areaRegion = null;
		private LineCap _toplinecap;
		private LineCap _endlinecap;
		private DashStyle _linestyle;
		public override IDrawObjectEditor GetEditor()
		{
			return new FrmLineEditor();
		}
		/// <summary>
		/// Defaults to a one-pixel diagonal from (0,0) to (1,1).
		/// </summary>
		public DrawLine()
		{
			startPoint.X = 0;
			startPoint.Y = 0;
			endPoint.X = 1;
			endPoint.Y = 1;
			Initialize();
		}

		public DrawLine(int x1, int y1, int x2, int y2)
		{
			startPoint.X = x1;
			startPoint.Y = y1;
			endPoint.X = x2;
			endPoint.Y = y2;
			Initialize();
		}

		public Point StartPoint
		{
			get
			{
				return startPoint;
			}
			set
			{
				startPoint = value;
			}
		}

		public Point EndPoint
		{
			get
			{
				return endPoint;
			}
			set
			{
				endPoint = value;
			}
		}

		public LineCap Toplinecap
		{
			get
			{
				return _toplinecap;
			}
			set
			{
				_toplinecap = value;
			}
		}

		public LineCap Endlinecap
		{
			get
			{
				return _endlinecap;
			}
			set
			{
				_endlinecap = value;
			}
		}

		public DashStyle Linestyle
		{
			get
			{
				return _linestyle;
			}
			set
			{
				_linestyle = value;
			}
		}

		/// <summary>
		/// When fromprint is true, a line with Printthisobject false is skipped; on screen it is
		/// still drawn. The pen is rebuilt from Color and PenWidth each call and disposed
		/// afterwards. Invalidate then drops the cached region, so the next hit test rebuilds it
		/// from the current endpoints.
		/// </summary>
		public override void Draw(Graphics g, int labelNumber, bool fromprint)
		{
			if (fromprint)
			{
				if (!Printthisobject)
					return;
			}
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Pen pen = new Pen(Color, PenWidth);
			pen.StartCap = Toplinecap;
			pen.EndCap = Endlinecap;
			pen.DashStyle = Linestyle;
			g.DrawLine(pen, StartPoint, EndPoint);
			pen.Dispose();
			Invalidate();
		}

		/// <summary>
		/// Clamps the stored endpoints into 0..r.Width and 0..r.Height, writing the clamped values
		/// back to the fields, then offsets them by r's origin. Example: with r = (10,20,100,50),
		/// endpoint (120,-5) becomes (100,0) and is drawn at (110,20).
		/// </summary>
		public override void Draw(Graphics g, int labelNumber, Rectangle r)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Pen pen = new Pen(Color, PenWidth);
			pen.StartCap = Toplinecap;
			pen.EndCap = Endlinecap;
			pen.DashStyle = Linestyle;
			if (startPoint.X < 0)
				startPoint = new Point(0, startPoint.Y);
			if (startPoint.Y < 0)
				startPoint = new Point(startPoint.X, 0);
			if (endPoint.X < 0)
				endPoint = new Point(0, endPoint.Y);
			if (endPoint.Y < 0)
				endPoint = new Point(endPoint.X, 0);
			if (startPoint.Y > r.Height)
				startPoint = new Point(startPoint.X, r.Height);
			if (startPoint.X > r.Width)
				startPoint = new Point(r.Width, startPoint.Y);
			if (endPoint.Y > r.Height)
				endPoint = new Point(endPoint.X, r.Height);
			if (endPoint.X > r.Width)
				endPoint = new Point(r.Width, endPoint.Y);
			Point pt1 = new Point(StartPoint.X + r.X, StartPoint.Y + r.Y);
			Point pt2 = new Point(EndPoint.X + r.X, EndPoint.Y + r.Y);
			g.DrawLine(pen, pt1, pt2);
			pen.Dispose();
		}

		public override int HandleCount
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Handle 1 is the start point; any other number, including 2, returns the end point.
		/// </summary>
		public override Point GetHandle(int handleNumber)
		{
			if (handleNumber == 1)
				return startPoint;
			else
				return endPoint;
		}

		// return -1 -> not contained
		// return 0 -> hit object
		// return n -> handle number and object hit
		public override int HitTest(Point point)
		{
			// Handles are tested only while selected, and before the body, so a click on an
			// endpoint returns its handle number rather than 0.
			if (Selected)
			{
				for (int i = 1; i <= HandleCount; i += 1)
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
		/// Tests against the cached Region; an exception while building or querying it counts as a
		/// hit.
		/// </summary>
		protected override bool PointInObject(Point point)
		{
			try
			{
				CreateObjects();
				return AreaRegion.IsVisible(point);
			}
			catch
			{
				return true;
			}
		}


		/// <summary>
		/// True if the band overlaps any part of the rectangle; an exception also counts as
		/// intersecting.
		/// </summary>
		public override bool IntersectsWith(Rectangle rectangle)
		{
			try
			{
				CreateObjects();
				return AreaRegion.IsVisible(rectangle);
			}
			catch
			{
				return true;
			}
		}


		public override Cursor GetHandleCursor(int handleNumber)
		{
			switch (handleNumber)
			{
				case 1:
				case 2:
					return Cursors.SizeAll;
				default:
					return Cursors.Default;
			}
		}

		/// <summary>
		/// Locked lines ignore drags. Handle 1 moves the start point; any other number moves the
		/// end point.
		/// </summary>
		public override void MoveHandleTo(Point point, int handleNumber)
		{
			if ((!Islocked))
			{
				if (handleNumber == 1)
					startPoint = point;
				else
					endPoint = point;
				Invalidate();
			}
		}

		public override void Move(int deltaX, int deltaY)
		{
			if ((!Islocked))
			{
				startPoint.X += deltaX;
				startPoint.Y += deltaY;
				endPoint.X += deltaX;
				endPoint.Y += deltaY;
				Invalidate();
			}
		}

		/// <summary>
		/// Shifts the line vertically so its upper endpoint sits at Y=0, keeping its height.
		/// Example: start Y=30 and end Y=10 become 20 and 0. Equal Y values both become 0.
		/// </summary>
		public override void SetTop(int deltax)
		{
			if ((!Islocked))
			{
				if (endPoint.Y < startPoint.Y)
				{
					// move end point up
					// get difference in px
					startPoint.Y = startPoint.Y - endPoint.Y;
					endPoint.Y = 0;
				}
				else
				{
					// move start point up
					endPoint.Y = endPoint.Y - startPoint.Y;
					startPoint.Y = 0;
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Shifts the line horizontally so its leftmost endpoint sits at X=0, keeping its width.
		/// </summary>
		public override void SetLeft(int deltax)
		{
			if ((!Islocked))
			{
				if (endPoint.X < startPoint.X)
				{
					// move end point left
					// get difference in px
					startPoint.X = startPoint.X - endPoint.X;
					endPoint.X = 0;
				}
				else
				{
					// move start point left
					endPoint.X = endPoint.X - startPoint.X;
					startPoint.X = 0;
				}
				Invalidate();
			}
		}

		/// <summary>
		/// The argument is in millimetres and is converted to rounded pixels to give the right
		/// edge. The rightmost endpoint goes there and the other keeps its offset. Example: with an
		/// edge of 400 px, start 50 and end 150 become 300 and 400.
		/// </summary>
		public override void SetRight(double deltax)
		{
			deltax = Convert.ToInt32(deltax * DrawArea.PixelsPerMillimetre);
			if ((!Islocked))
			{
				if (startPoint.X > endPoint.X)
				{
					// move end point right
					endPoint.X = Convert.ToInt32(deltax - (startPoint.X - endPoint.X));
					startPoint.X = Convert.ToInt32(deltax);
				}
				else
				{
					// move start point right
					startPoint.X = Convert.ToInt32(deltax - (endPoint.X - startPoint.X));
					endPoint.X = Convert.ToInt32(deltax);
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Same as SetRight on the Y axis: the lower endpoint is placed at the converted bottom
		/// edge.
		/// </summary>
		public override void SetBottom(double deltax)
		{
			deltax = Convert.ToInt32(deltax * DrawArea.PixelsPerMillimetre);
			if ((!Islocked))
			{
				if (startPoint.Y > endPoint.Y)
				{
					// move end point down
					endPoint.Y = Convert.ToInt32(deltax - (startPoint.Y - endPoint.Y));
					startPoint.Y = Convert.ToInt32(deltax);
				}
				else
				{
					// move start point down
					startPoint.Y = Convert.ToInt32(deltax - (endPoint.Y - startPoint.Y));
					endPoint.Y = Convert.ToInt32(deltax);
				}
				Invalidate();
			}
		}

		public override void Hcenter(double deltax)
		{
			if ((!Islocked))
			{
				deltax = Convert.ToInt32(deltax * DrawArea.PixelsPerMillimetre);
				int linewidth;
				if (endPoint.X > startPoint.X)
				{
					linewidth = endPoint.X - startPoint.X;
					startPoint.X = Convert.ToInt32(deltax - linewidth) / 2;
					endPoint.X = startPoint.X + linewidth;
				}
				else
				{
					linewidth = startPoint.X - endPoint.X;
					endPoint.X = Convert.ToInt32(deltax - linewidth) / 2;
					startPoint.X = endPoint.X + linewidth;
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Vertical counterpart of Hcenter, using the line's height.
		/// </summary>
		public override void Vcenter(double deltax)
		{
			if ((!Islocked))
			{
				deltax = Convert.ToInt32(deltax * DrawArea.PixelsPerMillimetre);
				int lineheight;
				if (endPoint.Y > startPoint.Y)
				{
					lineheight = endPoint.Y - startPoint.Y;
					startPoint.Y = Convert.ToInt32(deltax - lineheight) / 2;
					endPoint.Y = startPoint.Y + lineheight;
				}
				else
				{
					lineheight = startPoint.Y - endPoint.Y;
					endPoint.Y = Convert.ToInt32(deltax - lineheight) / 2;
					startPoint.Y = endPoint.Y + lineheight;
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Must follow every endpoint change, or hit tests keep using the old band; disposing also
		/// releases the GDI+ objects.
		/// </summary>
		protected void Invalidate()
		{
			if (AreaPath != null)
			{
				AreaPath.Dispose();
				AreaPath = null;
			}
			if (AreaPen != null)
			{
				AreaPen.Dispose();
				AreaPen = null;
			}
			if (AreaRegion != null)
			{
				AreaRegion.Dispose();
				AreaRegion = null;
			}
		}

		/// <summary>
		/// Returns at once while AreaPath exists, so only Invalidate or Clone forces a rebuild. The
		/// 7-pixel pen makes the clickable band 3.5 px on each side of the segment.
		/// </summary>
		protected virtual void CreateObjects()
		{
			if (AreaPath != null)
				return;
			AreaPath = new GraphicsPath();
			AreaPen = new Pen(Color.Black, 7);
			AreaPath.AddLine(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y);
			AreaPath.Widen(AreaPen);
			if (AreaPath.PointCount == 2)
			{
				// libgdiplus (Mono) leaves the path unwidened, so the band is built by hand.
				double length = Math.Max(1, Math.Sqrt(Math.Pow(endPoint.X - startPoint.X, 2) + Math.Pow(endPoint.Y - startPoint.Y, 2)));
				// (dx, dy) is a perpendicular offset of 3.5 px. For (0,0)-(10,0), the length is
				// 10, dx=0 and dy=3.5, so the polygon is (0,3.5),(10,3.5),(10,-3.5),(0,-3.5).
				// Math.Max(1, ...) keeps a zero-length line from dividing by zero.
				float dx = (float)(3.5 * (startPoint.Y - endPoint.Y) / length), dy = (float)(3.5 * (endPoint.X - startPoint.X) / length);
				AreaPath.Reset();
				AreaPath.AddPolygon(new PointF[] { new PointF(startPoint.X + dx, startPoint.Y + dy), new PointF(endPoint.X + dx, endPoint.Y + dy), new PointF(endPoint.X - dx, endPoint.Y - dy), new PointF(startPoint.X - dx, startPoint.Y - dy) });
			}
			AreaRegion = new Region(AreaPath);
		}

		protected GraphicsPath AreaPath
		{
			get
			{
				return areaPath;
			}
			set
			{
				areaPath = value;
			}
		}

		protected Pen AreaPen
		{
			get
			{
				return areaPen;
			}
			set
			{
				areaPen = value;
			}
		}

		protected Region AreaRegion
		{
			get
			{
				return areaRegion;
			}
			set
			{
				areaRegion = value;
			}
		}

		#region "Clone"

		/// <summary>
		/// Clearing AreaPath on the copy is enough to make its next CreateObjects build a new path,
		/// pen and region, because that method checks only AreaPath.
		/// </summary>
		public override object Clone()
		{
			object obj = base.Clone();
			((DrawLine)obj).AreaPath = null;
			return obj;
		}

		#endregion

		#region "serialization"
		/// <summary>
		/// These key names must match the serialization constructor exactly, or saved labels fail
		/// to load; the lock flag is stored as "Islocked4".
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("StartPoint", StartPoint);
			info.AddValue("EndPoint", EndPoint);
			info.AddValue("PenWidth", PenWidth);
			info.AddValue("Color", Color);
			info.AddValue("Toplinecap", Toplinecap);
			info.AddValue("Endlinecap", Endlinecap);
			info.AddValue("Linestyle", Linestyle);
			info.AddValue("Printthisobject", Printthisobject);
			info.AddValue("Islocked4", Islocked);
		}

		/// <summary>
		/// Chaining to the default constructor runs Initialize before the stored values overwrite
		/// the defaults. A key that GetObjectData did not write makes SerializationInfo throw.
		/// </summary>
		public DrawLine(SerializationInfo info, StreamingContext context) : this ()
		{
			StartPoint = (Point)info.GetValue("StartPoint", typeof(Point));
			EndPoint = (Point)info.GetValue("EndPoint", typeof(Point));
			PenWidth = info.GetInt32("PenWidth");
			Color = (Color)info.GetValue("Color", typeof(Color));
			Toplinecap = (LineCap)info.GetValue("Toplinecap", typeof(LineCap));
			Endlinecap = (LineCap)info.GetValue("Endlinecap", typeof(LineCap));
			Linestyle = (DashStyle)info.GetValue("Linestyle", typeof(DashStyle));
			Printthisobject = info.GetBoolean("Printthisobject");
			Islocked = info.GetBoolean("Islocked4");
		}
		#endregion
	}
}
