/*
 * A Windows Forms control that previews one page of a label sheet taken from a
 * DocumentPrintEngine: it paints the page outline, the printable area in white, and a gray
 * rectangle for each cell on the current page, with a black inner border on selected cells. A left
 * click on the inner panel toggles that cell's selection and repaints. Painting stores the cell
 * size and gaps in fields that RectFromCell reuses, so click hit-testing depends on a paint having
 * run first. Setting PrintEngine subscribes to its ParametersChanged event, which returns the
 * preview to the first page and repaints.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PBarcode.Printing
{
    /// <summary>
    /// Summary description for Pagesetup.
    /// </summary>
    [ComVisible(true)]
    public class Pagesetup : UserControl
    {

        #region Members

        //These variables control the magnitude of the zoom             
        private double zoomFactorX = 1;
        private double zoomFactorY = 1;
        /// <summary>
        /// Zero-based page index; page p shows cells from p * DocumentsPerPage up to the next
        /// page's first index, so with 12 per page, page 1 covers cells 12 to 23.
        /// </summary>
        int currentPage = 0;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DocumentPrintEngine _printEngine;
        private System.Windows.Forms.Panel pCells;
        /// <summary>
        /// Cell size and the gaps between rows and columns, set on each paint and read by
        /// RectFromCell.
        /// </summary>
        private int cellHeight;
        private int cellWidth;
        private int rowsSep;
        private int colsSep;
        private int _Dheight;
        private int _Dwidth;
        #endregion
        #region Constructor
        public Pagesetup()
        {
            //
            // Required for Windows Forms Designer support
            //
            this.InitializeComponent();

            // User painting with double buffering lets the control draw itself without flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            pCells.Paint += new PaintEventHandler(pCells_Paint);
            pCells.MouseClick += new MouseEventHandler(pCells_MouseClick);

        }
        #endregion
        #region

        void pCells_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            // Hit-tests against the geometry from the last paint; a click that misses every cell
            // does nothing.
            Cell cellSelected = GetCellFromPoint(e.X, e.Y);
            if (cellSelected == null) return;

            cellSelected.Selected = !cellSelected.Selected;
            Redraw();
        }

        /// <summary>
        /// Checks only the cells of the current page and returns the first whose rectangle contains
        /// the point, or null when the engine has no cells or the page runs past the last cell.
        /// </summary>
        private Cell GetCellFromPoint(int x, int y)
        {
            if (PrintEngine.Count == 0)
                return null;

            for (int i = currentPage * PrintEngine.DocumentsPerPage; i < (currentPage + 1) * PrintEngine.DocumentsPerPage; i++)
            {
                if (i >= PrintEngine.Count)
                    return null;
                Cell cell = PrintEngine.Cells[i];
                if (RectFromCell(cell).Contains(new Point(x, y)))
                    return cell;
            }

            return null;
        }
        private void pCells_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (PrintEngine == null) return;
                if (PrintEngine.Format == null && PrintEngine.Columns == 0) return;
                if (PrintEngine.Rows == 0)
                    return;
                double controlWidth = pCells.Width;
                // Paper size is in hundredths of an inch, so 96 / 100 converts it to pixels at 96
                // DPI; an 850-wide sheet gives 816 pixels, and a 210-pixel panel gives a factor of
                // about 0.257.
                double pageWidth = 96 * PrintEngine.Format.PageSettings.PaperSize.Width / 100.0;
                zoomFactorX = controlWidth / pageWidth;

                double controlHeight = pCells.Height;
                double pageHeight = 96 * PrintEngine.Format.PageSettings.PaperSize.Height / 100.0;
                zoomFactorY = controlHeight / pageHeight;

                // Values are rounded to whole pixels before they are used for layout.
                rowsSep = Convert.ToInt32(PrintEngine.Format.RowsSepHeight);
                colsSep = Convert.ToInt32(PrintEngine.Format.ColumnsSepWidth);
                cellHeight = Convert.ToInt32(PrintEngine.Document.Height);
                cellWidth = Convert.ToInt32(PrintEngine.Document.Width);
                Rectangle crop = PrintEngine.Format.PrintableArea;

                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), 0, 0, e.ClipRectangle.Width, e.ClipRectangle.Height);
                // The page outline extends past the printable area by the right and bottom
                // margins, scaled by 0.254, the number of millimetres in a hundredth of an inch.
                e.Graphics.DrawRectangle(new Pen(Brushes.Gray), 0, 0, PrintEngine.Format.PrintableArea.Width + PrintEngine.Format.PrintableArea.Left + Convert.ToInt32(PrintEngine.Format.PageSettings.Margins.Right * 0.254), PrintEngine.Format.PrintableArea.Height + PrintEngine.Format.PrintableArea.Top + Convert.ToInt32(PrintEngine.Format.PageSettings.Margins.Bottom * 0.254));
                e.Graphics.FillRectangle(Brushes.White, crop);

                if (PrintEngine.Count == 0)
                    return;

                for (int i = currentPage * PrintEngine.DocumentsPerPage; i < (currentPage + 1) * PrintEngine.DocumentsPerPage; i++)
                {
                    // The last page may be partly filled, so drawing stops at the final cell.
                    if (i >= PrintEngine.Count)
                        return;
                    DrawCell(e, PrintEngine.Cells[i]);
                }

            }
            catch { }

        }

        internal void Redraw()
        {
            // Paints at once onto a Graphics from the panel, then Refresh repaints it through the
            // normal Paint event.
            pCells_Paint(pCells, new PaintEventArgs(pCells.CreateGraphics(), pCells.ClientRectangle));
            pCells.Refresh();
        }

        private void DrawCell(PaintEventArgs e, Cell cell)
        {
            try
            {
                Rectangle stamp = RectFromCell(cell);
                e.Graphics.DrawRectangle(new Pen(Brushes.Gray), stamp);

                if (cell.Selected)
                {
                    // Inset by one pixel so the black selection border sits inside the gray cell
                    // outline.
                    e.Graphics.DrawRectangle(Pens.Black, new Rectangle(stamp.X + 1, stamp.Y + 1, stamp.Width - 1, stamp.Height - 1));
                }
            }
            catch { }
        }

        private Rectangle RectFromCell(Cell cell)
        {
            // Cells are laid out in a grid from the printable area's corner; column 2 with width
            // 100, gap 10 and area X 20 gives X = 2 * 110 + 20 = 240.
            return new Rectangle()
            {
                X = cell.Column * (cellWidth + Convert.ToInt32(colsSep)) + Convert.ToInt32(PrintEngine.Format.PrintableArea.X),
                Y = cell.Row * (cellHeight + Convert.ToInt32(rowsSep)) + Convert.ToInt32(PrintEngine.Format.PrintableArea.Y),
                Width = cellWidth,
                Height = cellHeight,
            };
        }


        public DocumentPrintEngine PrintEngine
        {
            get
            {
                return _printEngine;
            }

            set
            {
                // Assigning the same engine again is ignored, which avoids subscribing its event
                // twice.
                if (_printEngine != value)
                {
                    _printEngine = value;

                    if (_printEngine != null)
                        _printEngine.ParametersChanged += new EventHandler(_printEngine_ParametersChanged);
                }
            }
        }

        private void _printEngine_ParametersChanged(object sender, EventArgs e)
        {
            // The page count may have changed, so the view goes back to the first page.
            currentPage = 0;
            SetPagesStatus();
            Redraw();
        }

        private void btNext_Click(object sender, EventArgs e)
        {
            currentPage++;
            SetPagesStatus();
        }

        public int Dheight
        {
            get
            {
                return _Dheight;
            }

            set
            {
                _Dheight = value;
            }
        }

        public int Dwidth
        {
            get
            {
                return _Dwidth;
            }

            set
            {
                _Dwidth = value;
            }
        }

        /// <summary>
        /// The one-based page number becomes 0 when the engine reports no pages; the method then
        /// repaints.
        /// </summary>
        private void SetPagesStatus()
        {
            int labelDisplay = currentPage + 1;

            if (PrintEngine.PagesCount == 0)
                labelDisplay = 0;

            Redraw();
        }

        private void btPrevious_Click(object sender, EventArgs e)
        {
            currentPage--;
            SetPagesStatus();
        }
        #endregion


        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pCells = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pCells
            // 
            this.pCells.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pCells.AutoScroll = true;
            this.pCells.BackColor = System.Drawing.Color.White;
            this.pCells.Location = new System.Drawing.Point(12, 12);
            this.pCells.Name = "pCells";
            this.pCells.Size = new System.Drawing.Size(210, 210);
            this.pCells.TabIndex = 13;
            // 
            // Pagesetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.pCells);
            this.Name = "Pagesetup";
            this.Size = new System.Drawing.Size(234, 234);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
