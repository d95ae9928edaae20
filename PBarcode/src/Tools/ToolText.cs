using PBarcode.Controls;
using System.Windows.Forms;

namespace PBarcode.Tools
{
    /// <summary>
    /// Base of the tools that place an object with one click (the barcode): the object is added
    /// at the click point and keeps its own size, so mouse moves only show the cursor.
    /// </summary>
    public abstract class ToolText : ToolObject
    {
        protected ToolText()
        {
            Cursor = GetCursor("Text");
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = Cursor;
        }
    }
}
