using System.Windows.Forms;

using PBarcode.Attributes;
using PBarcode.Controls;
using PBarcode.Objects;

namespace PBarcode.Tools
{
	/// <summary>
	/// Tool for drawing stars: dragged like a rectangle.
	/// </summary>
	[ToolAtribute("Star", @"Resources.star.png", Order = 4)]
	public class ToolStar : ToolRectangle
	{
		public ToolStar()
		{
			Cursor = GetCursor("Star");
		}

		public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
		{
			AddNewObject(drawArea, new DrawStar(e.X, e.Y, 1, 1));
		}
	}
}
