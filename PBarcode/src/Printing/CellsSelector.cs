/*
 * Shows one page of a print layout as a grid of cells and lets the user left-click cells to toggle
 * their selection. Page size, printable area, separators and document size come from the assigned
 * DocumentPrintEngine. Painting caches cell size and spacing in fields that hit-testing reuses, so
 * clicks map correctly only after a paint has run. Previous and Next move a zero-based page index,
 * and the engine's ParametersChanged event resets it to the first page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices;

namespace PBarcode.Printing
{
    [ComVisible(true)]
    public partial class CellsSelector : UserControl
    {
        DocumentPrintEngine _printEngine;

        /// <summary>
        /// Pixel geometry set by pCells_Paint and read by RectFromCell for both drawing and
        /// hit-testing.
        /// </summary>
        int cellHeight;
        int cellWidth;
        int rowsSep;
        int colsSep;
        int _Dheight;
        int _Dwidth;
        double zoomFactorX = 1;
        double zoomFactorY = 1;
        /// <summary>
        /// Zero-based, while the label shows it one-based.
        /// </summary>
        int currentPage = 0;
        public CellsSelector()
        {
            InitializeComponent();
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint |
            System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
            System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            pCells.Paint += new PaintEventHandler(pCells_Paint);
            pCells.MouseClick += new MouseEventHandler(pCells_MouseClick);
        }

        void pCells_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Cell cell = GetCellFromPoint(e.X,e.Y);
            if (cell == null) return;
            cell.Selected = !cell.Selected;
            Redraw();
        }

        Cell GetCellFromPoint(int x, int y)
        {
            if (PrintEngine.Count == 0) return null;
            // Only the current page's slice of Cells is tested, e.g. 6 per page on page index 2
            // covers indices 12 to 17, stopping early at Count.
            for (int i = currentPage * PrintEngine.DocumentsPerPage; i < (currentPage + 1) * PrintEngine.DocumentsPerPage ; i++)
            {
                if (i >= PrintEngine.Count ) return null;
                Cell cell = PrintEngine.Cells[i];
                if (RectFromCell(cell).Contains(new Point(x, y)))
                    return cell;
            }
            return null;
        }

        void pCells_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Nothing is drawn without an engine or when the layout has no rows.
                if (PrintEngine == null || (PrintEngine.Format == null && PrintEngine.Columns == 0) || PrintEngine.Rows == 0) return;

                double w = pCells.Width;
                // PaperSize is in hundredths of an inch, so multiplying by 96/100 gives pixels at
                // 96 dpi, e.g. 850 gives 816.
                double wmm = 96d * PrintEngine.Format.PageSettings.PaperSize.Width / 100d;
                zoomFactorX = w / wmm;

                double h = pCells.Height;
                double hmm = 96d * PrintEngine.Format.PageSettings.PaperSize.Height / 100d;
                zoomFactorY = h / hmm;

                // Rounded to whole pixels here and reused by RectFromCell until the next paint.
                rowsSep = Convert.ToInt32(PrintEngine.Format.RowsSepHeight);
                colsSep = Convert.ToInt32(PrintEngine.Format.ColumnsSepWidth);

                cellHeight = Convert.ToInt32(PrintEngine.Document.Height);
                cellWidth = Convert.ToInt32(PrintEngine.Document.Width);

                Rectangle printableRect = new Rectangle(PrintEngine.Format.PrintableArea.X, PrintEngine.Format.PrintableArea.Y, PrintEngine.Format.PrintableArea.Width, PrintEngine.Format.PrintableArea.Height);
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), 0, 0, e.ClipRectangle.Width, e.ClipRectangle.Height);

                // Page outline is the printable area plus the right and bottom margins, converted
                // from hundredths of an inch by 0.254, e.g. 100 becomes 25.
                e.Graphics.DrawRectangle(new Pen(Brushes.Gray), 0, 0, PrintEngine.Format.PrintableArea.Width + PrintEngine.Format.PrintableArea.Left + Convert.ToInt32(PrintEngine.Format.PageSettings.Margins.Right * 0.254), PrintEngine.Format.PrintableArea.Height + PrintEngine.Format.PrintableArea.Top + Convert.ToInt32(PrintEngine.Format.PageSettings.Margins.Bottom * 0.254));
                e.Graphics.FillRectangle(Brushes.White, printableRect);

                if (PrintEngine.Count == 0) return;
                for (int i = currentPage * PrintEngine.DocumentsPerPage; i < (currentPage + 1) * PrintEngine.DocumentsPerPage; i++)
                {
                    // The last page may be partly filled, so drawing stops at Count.
                    if (i >= PrintEngine.Count) return;
                    DrawCell(e, PrintEngine.Cells[i]);
                }
            }
            catch (Exception ex)
            {
                // Any drawing error is reported in a message box instead of escaping the paint
                // handler.
                MessageBox.Show(ex.Message.ToString(), "Message");
            }
        }


        internal void Redraw()
        {
            // Paints once directly with a new Graphics, then Refresh raises the panel's own Paint
            // event as well.
            pCells_Paint(pCells, new PaintEventArgs(pCells.CreateGraphics(), pCells.ClientRectangle));
            pCells.Refresh();
        }

        private void DrawCell(PaintEventArgs e, Cell cell)
        {
            try
            {

                var rect = RectFromCell(cell);
                e.Graphics.DrawRectangle(new Pen(Brushes.Gray), rect);
                if (cell.Selected == true)
                {                     
                    // Inset by one pixel so the gray outline stays visible around the image.
                    e.Graphics.DrawImage(pictureBox1.Image, new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 1, rect.Height - 1));             
                }
            }
            catch
            {

            }
        }

        private Rectangle RectFromCell(Cell cell)
        {
            // Cells sit on a grid starting at the printable area's corner, e.g. column 2 with
            // width 100, separator 10 and area X 20 gives X = 2 * 110 + 20 = 240.
            return new Rectangle()
            {
                X = cell.Column * (cellWidth + Convert.ToInt32((double)(colsSep))) + Convert.ToInt32(PrintEngine.Format.PrintableArea.X),
                Y = cell.Row * (cellHeight + Convert.ToInt32((double)(rowsSep))) + Convert.ToInt32(PrintEngine.Format.PrintableArea.Y),
                Width = cellWidth,
                Height = cellHeight
            };
        }

        public DocumentPrintEngine PrintEngine
        {
            get { return _printEngine; }
            set
            {
                // Moves the ParametersChanged subscription so only the current engine can reset
                // and repaint this control.
                if (_printEngine != value)
                {
                    if (_printEngine != null)
                        _printEngine.ParametersChanged -= new EventHandler(_printEngine_ParametersChanged);
                    _printEngine = value;
                    if (_printEngine != null)
                        _printEngine.ParametersChanged += new EventHandler(_printEngine_ParametersChanged);
                }
            }
        }

        void _printEngine_ParametersChanged(object sender, EventArgs e)
        {
            // A changed layout may have fewer pages, so the view returns to the first one.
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
            get { return _Dheight; }
            set { _Dheight = value; }
        }
        public int Dwidth
        {
            get { return _Dwidth; }
            set { _Dwidth = value; }
        }

        private void SetPagesStatus()
        {
            int _pCurrent = currentPage + 1;
            // With no pages the label reads 0/0 instead of 1/0.
            if (PrintEngine.PagesCount == 0) _pCurrent = 0;

            lCurrentPage.Text = string.Format("Page {0}/{1}  ", _pCurrent.ToString(), PrintEngine.PagesCount.ToString());

            // Next is off on the last page, e.g. index 2 of 3 pages gives 3 >= 3.
            if (_pCurrent >= PrintEngine.PagesCount)
                btNext.Enabled = false;
            else
                btNext.Enabled = true;

            if (currentPage > 0)
                btPrevious.Enabled = true;
            else
                btPrevious.Enabled = false;

            Redraw();
        }

        private void btPrevious_Click(object sender, EventArgs e)
        {
            currentPage--;
            SetPagesStatus();
        }
    }
}
