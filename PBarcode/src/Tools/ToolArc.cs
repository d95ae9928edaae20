using System.Windows.Forms;

using PBarcode.Attributes;
using PBarcode.Controls;
using PBarcode.Objects;

namespace PBarcode.Tools
{
	/// <summary>
	/// Tool for drawing arcs: dragged like a rectangle.
	/// </summary>
	[ToolAtribute("Arc", @"Resources.arc.png", Order = 3)]
	public class ToolArc : ToolRectangle
	{
		public ToolArc()
		{
			Cursor = GetCursor("Arc");
		}

		public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
		{
			AddNewObject(drawArea, new DrawArc(e.X, e.Y, 1, 1));
		}
	}
}
