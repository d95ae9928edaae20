using System.Drawing;
using System.Windows.Forms;

using PBarcode.Attributes;
using PBarcode.Controls;
using PBarcode.Objects;

namespace PBarcode.Tools
{
	/// <summary>
	/// Tool for drawing lines.
	/// </summary>
	[ToolAtribute("Line", @"Resources.line.png", Order = 1)]
	public class ToolLine : ToolObject
	{
		public ToolLine(): base()
		{
			Cursor = GetCursor("Line");
		}

		public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
		{
			// The end point is one pixel off the start so the new line never has zero length; a
			// click at (10, 20) gives (10, 20)-(11, 21).
			AddNewObject(drawArea, new DrawLine(e.X, e.Y, e.X + 1, e.Y + 1));
		}

		public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
		{
			drawArea.Cursor = this.Cursor;
			if (e.Button == MouseButtons.Left)
			{
				// If we had earlier created the drawing object, 
				// resize the object by moving the handle position.
				Point position = new Point(e.X, e.Y);
				// Relies on the line added on mouse down being Items[0].
				drawArea.Document.Items[0].MoveHandleTo(position, 2);
				drawArea.Refresh();
			}
		}
	} // End class ToolLine
} // End namespace PBarcode.Tools
