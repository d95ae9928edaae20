/*
 * Checks DrawBarCode rendering, data-set lookup and persistence by drawing a Document's items onto
 * a 600 x 400 white bitmap. The result is read back either by scanning pixel brightness or by
 * decoding it with ZXing's BarcodeReader. DrawOnLabel hands a label number and a from-print flag
 * to GraphicsList.Draw. The data-set test shows that the label number picks which line of the data
 * file is encoded.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PBarcode.Core;
using PBarcode.IO;
using PBarcode.Objects;
using Xunit;

namespace PBarcode.Tests
{
    public class DrawBarCodeTests
    {
        private static Bitmap DrawOnLabel(Document doc, int label, bool fromprint)
        {
            Bitmap bmp = new Bitmap(600, 400);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Clearing to white means every dark pixel comes from the drawn items.
                g.Clear(Color.White);
                doc.Items.Draw(g, label, fromprint);
            }
            return bmp;
        }

        private static string Decode(Bitmap bmp)
        {
            ZXing.Result result = new ZXing.BarcodeReader().Decode(bmp);
            // Decode returns null when ZXing finds no barcode. A failed decode therefore shows up
            // as a null in the assertion, not as an exception.
            return result == null ? null : result.Text;
        }

        [Fact]
        public void BarcodeCreatedAtAPointDrawsItsImageThere()
        {
            Document doc = new Document();
            // The point becomes the barcode rectangle's location; the width and height come from
            // the generated image.
            DrawBarCode barcode = new DrawBarCode(new PointF(30, 40));
            doc.Items.Add(barcode);

            Bitmap bmp = DrawOnLabel(doc, 1, false);

            Rectangle r = barcode.Rectangle;
            Assert.Equal(new Point(30, 40), r.Location);
            Assert.True(r.Width > 0 && r.Height > 0);
            int inside = 0, outside = 0;
            // Every pixel darker than brightness 0.5 is counted. All of them must fall inside
            // barcode.Rectangle, so the image is drawn at its bounds and not offset.
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.5f)
                    {
                        if (r.Contains(x, y)) inside++; else outside++;
                    }
            Assert.True(inside > 0);
            Assert.Equal(0, outside);
        }

        [Fact]
        public void PrintingLabelTwoEncodesLineTwoOfTheDataSet()
        {
            // The data file goes in a DataSet folder under Application.StartupPath, and Datasheet
            // names it by file name only.
            string folder = Path.Combine(Application.StartupPath, "DataSet");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "barcode_test_set.txt");
            File.WriteAllLines(file, new[] { "FIRST-111", "SECOND-222", "THIRD-333" });
            try
            {
                Document doc = new Document();
                DrawBarCode barcode = new DrawBarCode(new PointF(40, 40));
                barcode.Barcode_Symbology = "QR Code Font";
                barcode.Datasource = "Data Set";
                barcode.Datasheet = "barcode_test_set.txt";
                doc.Items.Add(barcode);

                // Label 2 in print mode encodes the second line of the three, "SECOND-222".
                Assert.Equal("SECOND-222", Decode(DrawOnLabel(doc, 2, true)));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SavedAndLoadedBarcodeKeepsItsSettings()
        {
            Document doc = new Document();
            DrawBarCode barcode = new DrawBarCode(new PointF(50, 60));
            barcode.Barcode_Symbology = "QR Code Font";
            barcode.Datasource = "Manual";
            // Value, the QR encoder's DataToEncode and the Ibarcode image are set together. Each
            // of them is checked after loading.
            barcode.Value = "SAVED 42";
            barcode.QRCODE1.DataToEncode = "SAVED 42";
            barcode.Ibarcode = barcode.QRCODE1.IndependentEMF;
            barcode.Aztec_BarForeColor = Color.Red;
            barcode.Printthisobject = false;
            doc.Items.Add(barcode);
            string path = Path.GetTempFileName();
            try
            {
                DocumentManager.Save(new List<Document> { doc }, path);
                Document loaded = DocumentManager.Load(path)[0];
                DrawBarCode back = (DrawBarCode)loaded.Items[0];

                Assert.Equal("SAVED 42", back.Value);
                Assert.Equal("QR Code Font", back.Barcode_Symbology);
                Assert.Equal("SAVED 42", back.QRCODE1.DataToEncode);
                Assert.Equal(Color.Red.ToArgb(), back.Aztec_BarForeColor.ToArgb());
                Assert.False(back.Printthisobject);
                Assert.Equal(new Point(50, 60), back.Rectangle.Location);
                // Decoding the reloaded barcode shows that its image came back too, not just the
                // text fields.
                Assert.Equal("SAVED 42", Decode(DrawOnLabel(loaded, 1, false)));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
