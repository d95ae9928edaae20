using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PBarcode.Controls;
using PBarcode.Core;

namespace PBarcode.Printing
{
    /// <summary>
    /// The sheet a run prints on: the paper and its margins, the area inside the margins and the
    /// gaps between rows and columns of cards. PrintableArea and the gaps are in millimetres, the
    /// unit of Document.Width/Height, so CellsSelector draws them at one pixel per millimetre.
    /// </summary>
    [ComVisible(true)]
    public class SheetFormat
    {
        public PageSettings PageSettings { get; set; }
        public Rectangle PrintableArea { get; set; }
        public int RowsSepHeight { get; set; }
        public int ColumnsSepWidth { get; set; }
    }

    /// <summary>
    /// Prints a card (Document, sized panel width × columns by panel height × rows, in mm) at every
    /// selected position of as many sheets as Count needs. The card's panels (ListOfDocument) are
    /// laid and turned as the image export lays them (DocumentSpace.To_COPYTO2).
    /// </summary>
    [ComVisible(true)]
    public class DocumentPrintEngine
    {
        Document _document;
        int _count;
        // The running number of the label being printed: data-set line n goes on the n-th label.
        int printedLabels;
        int printedPage;

        public DocumentPrintEngine()
        {
            Format = new SheetFormat();
            Format.PageSettings = new PageSettings();
            Cells = new List<Cell>();
            ListOfDocument = new List<Document>();
            PrintDocument = new PrintDocument();
            PrintDocument.DefaultPageSettings = Format.PageSettings;
            PrintDocument.BeginPrint += delegate { printedLabels = 0; printedPage = 0; };
            PrintDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
        }

        public event EventHandler ParametersChanged;

        public SheetFormat Format { get; private set; }
        public List<Document> ListOfDocument { get; set; }
        public List<Cell> Cells { get; private set; }
        public PrintDocument PrintDocument { get; private set; }
        public int Rows { get; private set; }
        public int Columns { get; private set; }

        public int DocumentsPerPage
        {
            get { return Rows * Columns; }
        }

        public int PagesCount
        {
            get { return DocumentsPerPage == 0 ? 0 : (Count + DocumentsPerPage - 1) / DocumentsPerPage; }
        }

        /// <summary>
        /// A new card starts with one full sheet, every position selected.
        /// </summary>
        public Document Document
        {
            get { return _document; }
            set
            {
                _document = value;
                Cells.Clear();
                LayOut();
                Count = DocumentsPerPage;
            }
        }

        /// <summary>
        /// The number of label positions the run covers, page after page.
        /// </summary>
        public int Count
        {
            get { return _count; }
            set
            {
                _count = value;
                PlaceCells();
            }
        }

        /// <summary>
        /// Takes the printable area from the paper and margins (hundredths of an inch) and fits as
        /// many cards across and down as the area holds, with the gaps between them.
        /// </summary>
        internal void LayOut()
        {
            // PaperSize is given portrait; Bounds would turn it but, under Mono, also takes off the margins.
            PaperSize paper = Format.PageSettings.PaperSize;
            Size page = Format.PageSettings.Landscape ? new Size(paper.Height, paper.Width) : new Size(paper.Width, paper.Height);
            Margins m = Format.PageSettings.Margins;
            Format.PrintableArea = new Rectangle(ToMm(m.Left), ToMm(m.Top), ToMm(page.Width - m.Left - m.Right), ToMm(page.Height - m.Top - m.Bottom));
            if (_document == null || _document.Width <= 0 || _document.Height <= 0)
            {
                Rows = Columns = 0;
                return;
            }
            Columns = (Format.PrintableArea.Width + Format.ColumnsSepWidth) / (_document.Width + Format.ColumnsSepWidth);
            Rows = (Format.PrintableArea.Height + Format.RowsSepHeight) / (_document.Height + Format.RowsSepHeight);
        }

        static int ToMm(int hundredthsOfInch)
        {
            return (int)(hundredthsOfInch * 0.254);
        }

        /// <summary>
        /// Keeps one Cell per position (a kept cell keeps its selection) with its row and column
        /// within its page, and tells the selector.
        /// </summary>
        internal void PlaceCells()
        {
            while (Cells.Count < _count) Cells.Add(new Cell(0, 0));
            if (Cells.Count > _count) Cells.RemoveRange(_count, Cells.Count - _count);
            for (int i = 0; DocumentsPerPage > 0 && i < Cells.Count; i++)
            {
                Cells[i].Row = i % DocumentsPerPage / Columns;
                Cells[i].Column = i % DocumentsPerPage % Columns;
            }
            if (ParametersChanged != null) ParametersChanged(this, EventArgs.Empty);
        }

        void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Mono hands every page the same Graphics, so the page's transform is undone at its end.
            GraphicsState pageState = g.Save();
            // A printer's page unit is 1/100 inch. The printer's origin is its hard margin; the sheet's
            // is the paper's corner.
            g.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
            // Items are in pixels, 3.77 to the millimetre. (PageScale would keep fonts exactly to
            // scale, but Mono ignores it; this way text prints about 4% larger than on screen.)
            g.ScaleTransform(100 / 25.4f / (float)DrawArea.PixelsPerMillimetre, 100 / 25.4f / (float)DrawArea.PixelsPerMillimetre);
            for (int i = printedPage * DocumentsPerPage; i < (printedPage + 1) * DocumentsPerPage && i < Count; i++)
            {
                if (!Cells[i].Selected) continue;
                printedLabels++;
                GraphicsState state = g.Save();
                g.TranslateTransform((Format.PrintableArea.X + Cells[i].Column * (Document.Width + Format.ColumnsSepWidth)) * (float)DrawArea.PixelsPerMillimetre, (Format.PrintableArea.Y + Cells[i].Row * (Document.Height + Format.RowsSepHeight)) * (float)DrawArea.PixelsPerMillimetre);
                DrawCard(g, printedLabels);
                g.Restore(state);
            }
            g.Restore(pageState);
            printedPage++;
            e.HasMorePages = printedPage < PagesCount;
        }

        /// <summary>
        /// Lays the panels row by row as the export does; the panels that fold behind are turned
        /// 180 degrees about their centre (two panels horizontal: the first; four horizontal: the
        /// first three; four vertical: the first two).
        /// </summary>
        void DrawCard(Graphics g, int labelNumber)
        {
            Document first = ListOfDocument[0];
            int w = Convert.ToInt32(first.Width * DrawArea.PixelsPerMillimetre);
            int h = Convert.ToInt32(first.Height * DrawArea.PixelsPerMillimetre);
            Rectangle R1 = new Rectangle(0, 0, w, h);
            int z = 0;
            for (int i = 0; i < first.NumberOfRows; i++)
            {
                for (int j = 0; j < first.NumberOfColumns && z < ListOfDocument.Count; j++)
                {
                    GraphicsState state = g.Save();
                    g.TranslateTransform(j * w, i * h);
                    bool turned = first.NumbersOfFloting == FlotingNumbers.Two && first.DocumentPrintMode == FillPrintMode.Horizontal && z == 0
                        || first.NumbersOfFloting == FlotingNumbers.Four && first.DocumentPrintMode == FillPrintMode.Horizontal && z < 3
                        || first.NumbersOfFloting == FlotingNumbers.Four && first.DocumentPrintMode == FillPrintMode.Vertical && z < 2;
                    if (turned)
                    {
                        g.TranslateTransform(w / 2, h / 2);
                        g.RotateTransform(180);
                        g.TranslateTransform(-(w / 2), -(h / 2));
                    }
                    Document panel = ListOfDocument[z++];
                    // A fill colour whose Name is "0" is unset and stays white, as in the export.
                    if (panel.DocFillcolor.Name != "0")
                        using (SolidBrush b = new SolidBrush(panel.DocFillcolor)) g.FillRectangle(b, R1);
                    g.SetClip(R1);
                    panel.Items.Draw(g, labelNumber, true);
                    g.Restore(state);
                }
            }
        }

        public DialogResult ShowDialog()
        {
            using (PrintEngineForm f = new PrintEngineForm(this))
                return f.ShowDialog();
        }
    }

    /// <summary>
    /// The print dialog: the sheet's positions (click one to leave it out), the number of labels,
    /// the gaps, page setup, and Print to a printer the user picks.
    /// </summary>
    class PrintEngineForm : Form
    {
        DocumentPrintEngine engine;
        CellsSelector cellsSelector = new CellsSelector();
        NumericUpDown nCount = new NumericUpDown();
        NumericUpDown nRowsSep = new NumericUpDown();
        NumericUpDown nColumnsSep = new NumericUpDown();
        Button btPageSetup = new Button();
        Button btPrint = new Button();
        Button btClose = new Button();

        public PrintEngineForm(DocumentPrintEngine engine)
        {
            this.engine = engine;
            Text = "Print";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 420);
            cellsSelector.Location = new Point(8, 8);
            cellsSelector.Size = new Size(265, 404);
            AddLabel("Labels:", 8);
            AddUpDown(nCount, 26, engine.Count, 100000);
            AddLabel("Row gap (mm):", 56);
            AddUpDown(nRowsSep, 74, engine.Format.RowsSepHeight, 100);
            AddLabel("Column gap (mm):", 104);
            AddUpDown(nColumnsSep, 122, engine.Format.ColumnsSepWidth, 100);
            AddButton(btPageSetup, "Page setup...", 160);
            AddButton(btPrint, "Print...", 192);
            AddButton(btClose, "Close", 224);
            btClose.DialogResult = DialogResult.Cancel;
            CancelButton = btClose;
            Controls.Add(cellsSelector);
            cellsSelector.PrintEngine = engine;
            engine.PlaceCells();

            nCount.ValueChanged += delegate { engine.Count = (int)nCount.Value; };
            nRowsSep.ValueChanged += delegate { engine.Format.RowsSepHeight = (int)nRowsSep.Value; engine.LayOut(); engine.PlaceCells(); };
            nColumnsSep.ValueChanged += delegate { engine.Format.ColumnsSepWidth = (int)nColumnsSep.Value; engine.LayOut(); engine.PlaceCells(); };
            btPageSetup.Click += new EventHandler(btPageSetup_Click);
            btPrint.Click += new EventHandler(btPrint_Click);
            // The engine outlives the dialog; the closed selector must stop listening to it.
            FormClosed += delegate { cellsSelector.PrintEngine = null; };
        }

        void AddLabel(string text, int y)
        {
            Controls.Add(new Label() { Text = text, Location = new Point(285, y), AutoSize = true });
        }

        void AddUpDown(NumericUpDown n, int y, int value, int maximum)
        {
            n.Location = new Point(285, y);
            n.Width = 120;
            n.Maximum = maximum;
            n.Value = value;
            Controls.Add(n);
        }

        void AddButton(Button b, string text, int y)
        {
            b.Text = text;
            b.Location = new Point(285, y);
            b.Width = 120;
            Controls.Add(b);
        }

        void btPageSetup_Click(object sender, EventArgs e)
        {
            using (PageSetupDialog d = new PageSetupDialog())
            {
                d.PageSettings = engine.Format.PageSettings;
                if (d.ShowDialog(this) != DialogResult.OK) return;
            }
            engine.LayOut();
            engine.PlaceCells();
        }

        void btPrint_Click(object sender, EventArgs e)
        {
            using (PrintDialog d = new PrintDialog())
            {
                d.Document = engine.PrintDocument;
                if (d.ShowDialog(this) != DialogResult.OK) return;
            }
            engine.PrintDocument.Print();
        }
    }
}
