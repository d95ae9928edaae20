using System.Windows.Forms;

using PBarcode.Controls;
using PBarcode.Core;
using PBarcode.Objects;

namespace PBarcode.Tools
{
    /// <summary>
    /// Base of the tools that add a new object: mouse down adds it, moving with the left button
    /// held stretches it, mouse up normalizes it.
    /// </summary>
    public abstract class ToolObject : Tool
    {
        private Cursor cursor;

        public Cursor Cursor
        {
            get { return cursor; }
            set { cursor = value; }
        }

        /// <summary>
        /// The tools have no cursor files of their own; every drawing tool uses the cross.
        /// </summary>
        protected static Cursor GetCursor(string name)
        {
            return Cursors.Cross;
        }

        /// <summary>
        /// Puts o on top (Items[0]) as the only selected object, marks the document dirty and
        /// records the addition for undo.
        /// </summary>
        protected void AddNewObject(DrawArea drawArea, DrawObject o)
        {
            drawArea.Document.Items.UnselectAll();
            o.Selected = true;
            drawArea.Document.Items.Add(o);
            drawArea.Document.SetDirtyFlag(true);
            drawArea.AddCommandToHistory(new CommandAdd(o));
            drawArea.Capture = true;
            drawArea.Refresh();
            drawArea.OnSelectionChanged();
        }

        public override void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = Cursor;
        }

        public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
            if (drawArea.Document.Items.Count > 0)
                drawArea.Document.Items[0].Normalize();
            drawArea.Capture = false;
            drawArea.Refresh();
        }
    }
}
