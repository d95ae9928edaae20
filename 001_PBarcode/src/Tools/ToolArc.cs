using System.Drawing;
using System.Windows.Forms;

using PBarcode.Attributes;
using PBarcode.Controls;
using PBarcode.Objects;

namespace PBarcode.Tools
{
	/// <summary>
	/// Tool for drawing arcs: press at one corner and drag to the opposite one.
	/// </summary>
	[ToolAtribute("Arc", @"Resources.arc.png", Order = 3)]
	public class ToolArc : ToolObject
	{
		public ToolArc()
		{
			Cursor = GetCursor("Arc");
		}

		public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
		{
			AddNewObject(drawArea, new DrawArc(e.X, e.Y, 1, 1));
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
