using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using PBarcode.Core;
using PBarcode.Objects;
using PBarcode.Printing;
using Xunit;

namespace PBarcode.Tests
{
    // Needs a printer (Mono's page settings ask it for the paper): the CUPS PDF queue of the README.
    public class PrintingTests
    {
        class BlackLabel : DrawObject
        {
            public List<int> Labels = new List<int>();
            public override void Draw(Graphics g, int i, bool fromprint)
            {
                Labels.Add(i);
                g.FillRectangle(Brushes.Black, 0, 0, 339, 188);
            }
        }

        // Prints each page on a white 100 dpi bitmap, as big as the paper.
        class BitmapPrintController : PrintController
        {
            public List<Bitmap> Pages = new List<Bitmap>();
            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                Bitmap page = new Bitmap(e.PageBounds.Width, e.PageBounds.Height);
                page.SetResolution(100, 100);
                Pages.Add(page);
                Graphics g = Graphics.FromImage(page);
                g.Clear(Color.White);
                return g;
            }
        }

        static DocumentPrintEngine Engine(int width, int height, DrawObject item)
        {
            DocumentPrintEngine engine = new DocumentPrintEngine();
            engine.Format.PageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            engine.Format.PageSettings.Margins = new Margins(100, 100, 100, 100);
            Document panel = new Document() { Width = width, Height = height };
            if (item != null) panel.Items.Add(item);
            engine.ListOfDocument = new List<Document>() { panel };
            engine.Document = new Document() { Width = width, Height = height };
            return engine;
        }

        [Fact]
        public void PrintLeavesDeselectedPositionsBlank()
        {
            BlackLabel label = new BlackLabel();
            DocumentPrintEngine engine = Engine(90, 50, label);   // A4 inside 25 mm margins: 4 rows of one
            engine.Cells[1].Selected = false;
            BitmapPrintController printer = new BitmapPrintController();
            engine.PrintDocument.PrintController = printer;
            engine.PrintDocument.Print();

            Bitmap page = printer.Pages[0];
            Assert.Equal(new[] { 1, 2, 3 }, label.Labels);
            for (int row = 0; row < 4; row++)
            {
                // The centre of the position, 25 + 45 mm across and 25 + 50 * row + 25 mm down.
                Color c = page.GetPixel((int)(70 / 0.254), (int)((50 + 50 * row) / 0.254));
                Assert.Equal(row == 1 ? 255 : 0, (int)c.R);
            }
        }

        [Fact]
        public void ClickOnCellDeselectsIt()
        {
            DocumentPrintEngine engine = Engine(90, 50, null);
            CellsSelector selector = new CellsSelector();
            selector.PrintEngine = engine;
            engine.Count = 4;   // the selector paints and takes the cell sizes

            // The preview is one pixel to the millimetre: the second row starts 25 + 50 down.
            typeof(CellsSelector).GetMethod("pCells_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(selector, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 40, 90, 0) });

            Assert.False(engine.Cells[1].Selected);
            Assert.True(engine.Cells[0].Selected && engine.Cells[2].Selected && engine.Cells[3].Selected);
        }

        [Fact]
        public void PageCountFromRowsColumnsAndLabels()
        {
            DocumentPrintEngine engine = Engine(40, 30, null);   // 159 x 246 mm: 3 columns, 8 rows
            Assert.Equal(24, engine.Count);   // one full sheet to begin with
            engine.Count = 50;
            Assert.Equal(3, engine.PagesCount);
            Assert.Equal(0, engine.Cells[49].Row);   // label 50 is the second on page 3
            Assert.Equal(1, engine.Cells[49].Column);
        }
    }
}
