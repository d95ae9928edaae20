/*
 * Places a new barcode drawing object where the mouse button is pressed; all other tool behavior
 * comes from the inherited text tool.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using PBarcode.Attributes;
using PBarcode.Controls;
using PBarcode.Objects;

namespace PBarcode.Tools
{
	/// <summary>
	/// Tool for drawing barcodes.
	/// </summary>
	[ToolAtribute("Barcode", @"Resources.barcode.png", Order = 9)]
	[ComVisible(true)]
	public class ToolBarCode : ToolText
	{
		public ToolBarCode()
			: base()
        {
        }

		public override void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
		{
			DrawBarCode drawObject = new DrawBarCode(new PointF(e.X, e.Y));
			// The click point sets both the constructor position and the barcode's own location.
			drawObject.BarcodeLocation = new PointF(e.X, e.Y);
			
			AddNewObject(drawArea, drawObject);
		}
	} // End class ToolBarCode
} // End namespace PBarcode.Tools
