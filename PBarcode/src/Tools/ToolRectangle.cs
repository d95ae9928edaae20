using System.Drawing;
using System.Windows.Forms;

using PBarcode.Attributes;
using PBarcode.Controls;
using PBarcode.Objects;

namespace PBarcode.Tools
{
	/// <summary>
	/// Tool for drawing rectangles: press at one corner and drag to the opposite one.
	/// </summary>
	[ToolAtribute("Rectangle", @"Resources.rectangle.png", Order = 2)]
	public class ToolRectangle : ToolObject
	{
		public ToolRectangle()
		{
			Cursor = GetCursor("Rectangle");
		}

		public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
		{
			AddNewObject(drawArea, new DrawRectangle(e.X, e.Y, 1, 1));
		}

		public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
		{
			drawArea.Cursor = Cursor;
			if (e.Button == MouseButtons.Left)
			{
				// Handle 5 is the bottom-right corner.
				drawArea.Document.Items[0].MoveHandleTo(new Point(e.X, e.Y), 5);
				drawArea.Refresh();
			}
		}
	}
}
