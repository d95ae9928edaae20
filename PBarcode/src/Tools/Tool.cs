using System.Windows.Forms;

using PBarcode.Controls;

namespace PBarcode.Tools
{
    /// <summary>
    /// Root of the drawing tools. DrawArea hands each tool the mouse events with the position
    /// already in document coordinates (pixels at zoom 1).
    /// </summary>
    public abstract class Tool
    {
        public virtual void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
        }
    }
}
