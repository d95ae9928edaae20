using System;
using System.Drawing;
using System.Windows.Forms;

using PBarcode.Core;
using PBarcode.Objects.Editors;
using PBarcode.Tools;

namespace PBarcode.Controls
{
    /// <summary>
    /// The editor: a scrolling view that holds the DrawArea of the panel shown, centred, at the
    /// zoom. Its context menu offers the label properties, the background and the image export.
    /// </summary>
    public class DocumentArea : UserControl
    {
        private const int PanelMargin = 10;

        public DrawArea drawArea1;
        private ContextMenuStrip contextMenu;

        /// <summary>The zoom changed.</summary>
        public event Callforzoomvalue ZoomChanged;
        /// <summary>The selection may have changed.</summary>
        public event Callforzoomvalue SelectionChanged;
        /// <summary>The document name changed.</summary>
        public event Callforzoomvalue DocumentNameChanged;
        /// <summary>The user asked to export the panels as an image.</summary>
        public event Callforzoomvalue CallExportImage;
        /// <summary>The label properties were changed here and belong to all panels.</summary>
        public event Callforzoomvalue CallforDocumentProperties;

        public DocumentArea()
        {
            AutoScroll = true;
            BackColor = Color.Silver;
            drawArea1 = new DrawArea();
            drawArea1.Location = new Point(PanelMargin, PanelMargin);
            drawArea1.DocumentChanged += new EventHandler(drawArea1_DocumentChanged);
            Controls.Add(drawArea1);

            contextMenu = new ContextMenuStrip();
            contextMenu.Items.Add("Label Properties...", null, new EventHandler(labelProperties_Click));
            contextMenu.Items.Add("Select Background...", null, new EventHandler(background_Click));
            contextMenu.Items.Add("Save Image...", null, new EventHandler(exportImage_Click));
            drawArea1.ContextMenuStrip = contextMenu;
        }

        /// <summary>The panel shown (the draw area's document).</summary>
        public Document Document
        {
            get { return drawArea1.Document; }
            set { drawArea1.Document = value; }
        }

        /// <summary>1 is 100 %.</summary>
        public float Zoom
        {
            get { return drawArea1.Zoom; }
            set
            {
                drawArea1.Zoom = value;
                LayoutDrawArea();
                if (ZoomChanged != null) ZoomChanged();
            }
        }

        public Tool ActiveTool
        {
            get { return drawArea1.ActiveTool; }
            set { drawArea1.ActiveTool = value; }
        }

        /// <summary>Zooms so that the whole panel fits the visible area.</summary>
        public void stretchtofit()
        {
            Document d = drawArea1.Document;
            if (d == null || d.Width <= 0 || d.Height <= 0) return;
            Size client = ClientSize;
            float zx = (float)((client.Width - 2 * PanelMargin - 2) / (d.Width * DrawArea.PixelsPerMillimetre));
            float zy = (float)((client.Height - 2 * PanelMargin - 2) / (d.Height * DrawArea.PixelsPerMillimetre));
            float z = Math.Min(zx, zy);
            if (z <= 0) return;
            Zoom = z;
        }

        public void Actual_Size()
        {
            Zoom = 1f;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutDrawArea();
        }

        /// <summary>
        /// Sizes the draw area to the panel at the zoom and centres it; a larger panel scrolls.
        /// </summary>
        private void LayoutDrawArea()
        {
            if (drawArea1 == null) return;
            Size size = drawArea1.PanelSize;
            AutoScrollMinSize = new Size(size.Width + 2 * PanelMargin, size.Height + 2 * PanelMargin);
            int x = Math.Max(PanelMargin, (ClientSize.Width - size.Width) / 2);
            int y = Math.Max(PanelMargin, (ClientSize.Height - size.Height) / 2);
            drawArea1.Bounds = new Rectangle(x + AutoScrollPosition.X, y + AutoScrollPosition.Y, size.Width, size.Height);
            drawArea1.Invalidate();
        }

        private void drawArea1_DocumentChanged(object sender, EventArgs e)
        {
            LayoutDrawArea();
        }

        private void labelProperties_Click(object sender, EventArgs e)
        {
            if (drawArea1.Document == null) return;
            FrmDocumentPropertiesEditor f = new FrmDocumentPropertiesEditor();
            f.Document = drawArea1.Document;
            f.Text = "Label Properties";
            f.StartPosition = FormStartPosition.CenterScreen;
            if (f.ShowDialog() != DialogResult.OK) return;
            drawArea1.Document.SetDirtyFlag(true);
            if (CallforDocumentProperties != null) CallforDocumentProperties();
            if (DocumentNameChanged != null) DocumentNameChanged();
            stretchtofit();
            if (SelectionChanged != null) SelectionChanged();
        }

        private void background_Click(object sender, EventArgs e)
        {
            drawArea1.Document.Items.UnselectAll();
            drawArea1.OnSelectionChanged();
            drawArea1.RequestBackground();
        }

        private void exportImage_Click(object sender, EventArgs e)
        {
            if (CallExportImage != null) CallExportImage();
        }
    }
}
