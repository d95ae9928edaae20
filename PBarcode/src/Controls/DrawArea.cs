/*
 * Renders one panel and turns mouse input into tool calls. OnPaint clears the control, scales the
 * Graphics by zoom, and then works in unzoomed document pixels: it builds the outline path from
 * Imageindex, fills it with the brush chosen by DocSelectedindexed, clips the grid to it, strokes
 * the border, draws the items, and finally draws the dotted net rectangle. Mouse handlers divide
 * positions by zoom and forward them to CurrentTool, which is the active tool or else the shared
 * pointer. Setting Document also swaps in that panel's UndoManager, so Undo, Redo and
 * AddCommandToHistory always act on the history of the panel shown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using PBarcode.Core;
using PBarcode.Tools;

namespace PBarcode.Controls
{
    /// <summary>
    /// The drawing surface of one panel: it paints the panel's background inside its shape, the
    /// grid and the items (with the handles of selected items) at the zoom, and hands the mouse to
    /// the active tool in document coordinates (pixels at zoom 1, 3.77 per mm).
    /// </summary>
    public class DrawArea : Control
    {
        /// <summary>
        /// At zoom 1 a 50 mm side becomes (int)(50 * 3.77) = 188 pixels; PanelSize, OnPaint,
        /// GetShape and DrawGrid all convert with this factor.
        /// </summary>
        public const double PixelsPerMillimetre = 3.77;

        private Document document;
        private UndoManager undoManager;
        /// <summary>
        /// Applied as a Graphics scale when painting and divided out of every mouse position; 1
        /// draws document pixels one to one.
        /// </summary>
        private float zoom = 1f;
        private Tool activeTool;
        /// <summary>
        /// Created once and reused for every mouse event while activeTool is null.
        /// </summary>
        private ToolPointer pointer = new ToolPointer();
        /// <summary>
        /// Kept in document coordinates, because OnPaint draws it after the zoom transform; neither
        /// this setter nor DrawNetRectangle repaints, so the caller must invalidate.
        /// </summary>
        private Rectangle netRectangle;
        private bool drawNetRectangle;

        /// <summary>Selection changed (raised after each pointer or drawing action).</summary>
        public event Callforselectionchange SelectionChanged;
        /// <summary>The paste state may have changed.</summary>
        public event Callforpasteoperation PasteStateChanged;
        /// <summary>The user asked for the background dialog (double-click on empty space).</summary>
        public event Callforpasteoperation delegateForShowProperties;
        /// <summary>Another panel is shown.</summary>
        public event EventHandler DocumentChanged;

        public DrawArea()
        {
            // All painting happens in OnPaint into an off-screen buffer, and ResizeRedraw repaints
            // the whole control on every resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            // OnPaint clears with this colour first, so it fills everything outside the panel's
            // shape.
            BackColor = Color.Silver;
        }

        /// <summary>
        /// The panel shown. Setting it also takes the panel's own undo history.
        /// </summary>
        public Document Document
        {
            get { return document; }
            set
            {
                document = value;
                // A null value leaves the previous undo history in place.
                if (value != null) undoManager = value.UndoManager;
                // Listeners run before the repaint is queued.
                if (DocumentChanged != null) DocumentChanged(this, EventArgs.Empty);
                Invalidate();
            }
        }

        /// <summary>The undo history in use (each panel has its own).</summary>
        public UndoManager UndoManager
        {
            get { return undoManager; }
            set { undoManager = value; }
        }

        public float Zoom
        {
            get { return zoom; }
            // Only repaints; the control's own size is not changed here, while PanelSize reports
            // the new zoomed size.
            set { zoom = value; Invalidate(); }
        }

        /// <summary>The tool that gets the mouse; null means the pointer.</summary>
        public Tool ActiveTool
        {
            get { return activeTool; }
            set { activeTool = value; }
        }

        public Rectangle NetRectangle
        {
            get { return netRectangle; }
            set { netRectangle = value; }
        }

        public bool DrawNetRectangle
        {
            get { return drawNetRectangle; }
            set { drawNetRectangle = value; }
        }

        // The background settings of the panel, kept in its document.
        public int Selectedindexed { get { return document.DocSelectedindexed; } set { document.DocSelectedindexed = value; } }
        /// <summary>
        /// These accessors use document with no null check, so they need a panel to be shown.
        /// </summary>
        public int Angle { get { return document.DocAngle; } set { document.DocAngle = value; } }
        public int Backgroundimagestyle { get { return document.DocImageindex; } set { document.DocImageindex = value; } }
        public Color Fillcolor { get { return document.DocFillcolor; } set { document.DocFillcolor = value; } }
        public Color Startcolor { get { return document.DocStartcolor; } set { document.DocStartcolor = value; } }
        public Color Endcolor { get { return document.DocEndcolor; } set { document.DocEndcolor = value; } }
        public Image Picture { get { return document.DocPicture; } set { document.DocPicture = value; } }
        public HatchStyle HatchStle { get { return document.DocHatchStle; } set { document.DocHatchStle = value; } }
        public Color Pencolor { get { return document.DocPencolor; } set { document.DocPencolor = value; } }
        public Color Backcolor { get { return document.DocBackcolor; } set { document.DocBackcolor = value; } }
        public string PicturePath { get { return document.DocPicturePath; } set { document.DocPicturePath = value; } }

        public bool CanUndo
        {
            // With no undo history this is false, so Undo and Redo do nothing.
            get { return undoManager != null && undoManager.CanUndo; }
        }

        public bool CanRedo
        {
            get { return undoManager != null && undoManager.CanRedo; }
        }

        public void Undo()
        {
            if (!CanUndo) return;
            undoManager.Undo();
            // Refresh paints at once, so the restored state shows before the method returns.
            Refresh();
        }

        public void Redo()
        {
            if (!CanRedo) return;
            undoManager.Redo();
            Refresh();
        }

        public void AddCommandToHistory(UndoCommand command)
        {
            // Commands are dropped when no history is set.
            if (undoManager != null) undoManager.AddCommandToHistory(command);
        }

        public void OnSelectionChanged()
        {
            // Each event fires only if it has subscribers; selection comes first, then paste
            // state.
            if (SelectionChanged != null) SelectionChanged();
            if (PasteStateChanged != null) PasteStateChanged();
        }

        /// <summary>The size of the panel in pixels at the current zoom.</summary>
        public Size PanelSize
        {
            get
            {
                // An empty control still reports 1 × 1 pixels.
                if (document == null) return new Size(1, 1);
                // 100 × 50 mm at zoom 2 gives 754 + 1 = 755 by 377 + 1 = 378; the extra pixel
                // holds the border, which OnPaint strokes on the right and bottom edge at r.Width
                // × zoom = 754.
                return new Size((int)(document.Width * PixelsPerMillimetre * zoom) + 1,
                    (int)(document.Height * PixelsPerMillimetre * zoom) + 1);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The clear comes before the null check, so with no document the control still shows
            // plain silver.
            g.Clear(BackColor);
            if (document == null) return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // From here on coordinates are document pixels, so each pen is 1 / zoom wide to stay
            // one screen pixel thick.
            g.ScaleTransform(zoom, zoom);

            // Unzoomed size; a 100 × 50 mm panel gives 377 × 188.
            Rectangle r = new Rectangle(0, 0, (int)(document.Width * PixelsPerMillimetre), (int)(document.Height * PixelsPerMillimetre));
            using (GraphicsPath shape = GetShape(document, r))
            {
                using (Brush brush = GetBackgroundBrush(document, r))
                    g.FillPath(brush, shape);

                if (document.Items.showgridd)
                    DrawGrid(g, shape, r);

                using (Pen border = new Pen(Color.Gray, 1f / zoom))
                    g.DrawPath(border, shape);
            }

            // Items are drawn after the shape block, over background, grid and border, and with no
            // clip to the outline.
            document.Items.Draw(g, 1, false);

            // Drawn last, so it sits on top of the items.
            if (drawNetRectangle)
            {
                using (Pen pen = new Pen(Color.Black, 1f / zoom))
                {
                    pen.DashStyle = DashStyle.Dot;
                    g.DrawRectangle(pen, netRectangle);
                }
            }
        }

        /// <summary>
        /// The panel's outline: 0 rectangle, 1 rounded rectangle, 2 ellipse, 3 ellipse with a 30 mm
        /// hole in the middle (the shapes of the exported image).
        /// </summary>
        private static GraphicsPath GetShape(Document d, Rectangle r)
        {
            GraphicsPath path;
            switch (d.Imageindex)
            {
                case 1:
                    path = cls_global.GetRoundedRect((RectangleF)r, 25.0F);
                    break;
                case 2:
                    path = new GraphicsPath();
                    path.AddEllipse(r);
                    break;
                case 3:
                    path = new GraphicsPath();
                    path.AddEllipse(r);
                    // 30 mm is (int)113.1 = 113 pixels; the hole starts at half the width minus 56
                    // (integer halves), centring it. The path keeps its default alternate fill
                    // mode, so the area inside both ellipses is left unfilled.
                    int hole = (int)(30 * PixelsPerMillimetre);
                    path.AddEllipse(new Rectangle(r.Width / 2 - hole / 2, r.Height / 2 - hole / 2, hole, hole));
                    break;
                default:
                    path = new GraphicsPath();
                    path.AddRectangle(r);
                    break;
            }
            return path;
        }

        /// <summary>
        /// The fill by DocSelectedindexed: 0 solid (an unset colour is white), 1 gradient at
        /// DocAngle, 2 the picture (DocImageindex 0 stretched, 1 tiled, 2-4 flipped tiles, 5
        /// clamped), 3 hatch.
        /// </summary>
        private static Brush GetBackgroundBrush(Document d, Rectangle r)
        {
            switch (d.DocSelectedindexed)
            {
                case 1:
                    return new LinearGradientBrush(r, d.DocStartcolor, d.DocEndcolor, (float)d.DocAngle, false);
                case 2:
                    // With no picture this breaks out to the solid fill below.
                    if (d.DocPicture == null) break;
                    TextureBrush b;
                    switch (d.DocImageindex)
                    {
                        case 0:
                            return new TextureBrush(cls_global.stretchimage(d.DocPicture, r));
                        case 1: b = new TextureBrush(d.DocPicture); b.WrapMode = WrapMode.Tile; return b;
                        case 2: b = new TextureBrush(d.DocPicture); b.WrapMode = WrapMode.TileFlipX; return b;
                        case 3: b = new TextureBrush(d.DocPicture); b.WrapMode = WrapMode.TileFlipXY; return b;
                        case 4: b = new TextureBrush(d.DocPicture); b.WrapMode = WrapMode.TileFlipY; return b;
                        case 5: b = new TextureBrush(d.DocPicture); b.WrapMode = WrapMode.Clamp; return b;
                    }
                    // Any other DocImageindex gets a plain TextureBrush, whose default wrap mode
                    // is Tile.
                    return new TextureBrush(d.DocPicture);
                case 3:
                    return new HatchBrush(d.DocHatchStle, d.DocPencolor, d.DocBackcolor);
            }
            // Also reached when DocSelectedindexed is 0 or a value not listed above.
            Color c = d.DocFillcolor;
            return new SolidBrush(c.Name == "0" ? Color.White : c);
        }

        /// <summary>Grid lines every 5 mm inside the panel's shape.</summary>
        private void DrawGrid(Graphics g, GraphicsPath shape, Rectangle r)
        {
            // Save and Restore keep the clip from spreading to the border and items drawn after
            // the grid.
            GraphicsState state = g.Save();
            g.SetClip(shape, CombineMode.Intersect);
            // 18.85 document pixels; on a 50 mm wide panel (r.Width 188) vertical lines fall at
            // 18.85, 37.7 … 169.65, nine in all. Starting at step leaves the edges to the border.
            float step = (float)(5 * PixelsPerMillimetre);
            using (Pen pen = new Pen(Color.LightGray, 1f / zoom))
            {
                for (float x = step; x < r.Width; x += step)
                    g.DrawLine(pen, x, 0, x, r.Height);
                for (float y = step; y < r.Height; y += step)
                    g.DrawLine(pen, 0, y, r.Width, y);
            }
            g.Restore(state);
        }

        private Tool CurrentTool
        {
            // Every mouse handler goes through this, so setting ActiveTool to null gives the mouse
            // back to the pointer.
            get { return activeTool != null ? activeTool : pointer; }
        }

        /// <summary>The mouse position in document coordinates.</summary>
        private MouseEventArgs ToDocument(MouseEventArgs e)
        {
            // At zoom 2 a click at (101, 40) becomes (50, 20), because Math.Round takes 50.5 to
            // the even 50; button, clicks and delta are copied unchanged.
            return new MouseEventArgs(e.Button, e.Clicks, (int)Math.Round(e.X / zoom), (int)Math.Round(e.Y / zoom), e.Delta);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Focus is taken for any button, even though only the left button reaches the tool.
            Focus();
            if (document == null || e.Button != MouseButtons.Left) return;
            CurrentTool.OnMouseDown(this, ToDocument(e));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (document == null) return;
            // Moves are forwarded whatever the button state, so tools also see the mouse moving
            // with no button held.
            CurrentTool.OnMouseMove(this, ToDocument(e));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (document == null || e.Button != MouseButtons.Left) return;
            CurrentTool.OnMouseUp(this, ToDocument(e));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (document == null || e.Button != MouseButtons.Left) return;
            // By this point the tool has already handled both clicks, so the count reflects what
            // they did to the selection.
            if (document.Items.SelectionCount == 0)
                RequestBackground();
        }

        /// <summary>Asks the owner for the background dialog.</summary>
        public void RequestBackground()
        {
            // Nothing happens when no owner has subscribed.
            if (delegateForShowProperties != null) delegateForShowProperties();
        }
    }
}
