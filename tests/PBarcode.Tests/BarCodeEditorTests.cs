/*
 * Exercises the barcode properties dialog without ever showing it. Reflection reads its private
 * controls and invokes its private handlers, so each test sets the controls as a user would and
 * then calls the OK, Cancel or another button handler directly. Open repeats the program's opening
 * sequence, and ClickOk runs OK while a timer dismisses any message box. The Decode helpers use
 * ZXing to read back what was rendered. Results are checked at three levels: the dialog's preview
 * image, the DrawBarCode fields that OK writes, and the document as it draws itself.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PBarcode.Core;
using PBarcode.Objects;
using PBarcode.Objects.Editors;
using Xunit;

namespace PBarcode.Tests
{
    // Drives the barcode properties dialog through its own handlers (it is never shown modally).
    public class BarCodeEditorTests
    {
        /// <summary>
        /// Private instance members only; both helpers below look them up on the object's runtime
        /// type.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a private field, usually one of the dialog's controls, cast to T. If the name is
        /// wrong, GetField returns null and the GetValue call throws, so a renamed control fails
        /// the test at once.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Private).GetValue(o);
        }

        /// <summary>
        /// With no arguments, it supplies the event-handler pair (the object itself as sender, then
        /// EventArgs.Empty), so button and Load handlers can be called by name. Any arguments that
        /// are given are passed on unchanged, as for the validation methods.
        /// </summary>
        private static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Private).Invoke(o, args.Length == 0 ? new object[] { o, EventArgs.Empty } : args);
        }

        // As the program opens it: GetEditor, DrawSource, Document, then the form's Load.
        private static FrmBarCodeEditor Open(DrawBarCode barcode, Document doc)
        {
            FrmBarCodeEditor editor = (FrmBarCodeEditor)barcode.GetEditor();
            editor.DrawSource = barcode;
            editor.Document = doc;
            // The form is never shown, so its Load event never fires on its own; calling the
            // handler is what fills the controls from the barcode.
            Call(editor, "FrmBarCodeEditor_Load");
            return editor;
        }

        // OK as the user clicks it. A message box it raises is closed and its caption returned,
        // so a failing case reports instead of blocking.
        private static string ClickOk(FrmBarCodeEditor editor)
        {
            // shown stays null unless the timer finds another form open, and the tests assert null
            // for a successful OK.
            string shown = null;
            // A WinForms timer ticks on the UI thread only while messages are pumped, which the
            // modal loop of a message box does. With no box, nothing gets closed and the timer is
            // disposed.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // The first open form other than the editor is taken to be the box: its
                    // caption is kept and it is closed, which ends the modal loop and lets
                    // btOk_Click finish.
                    foreach (Form f in Application.OpenForms)
                        if (f != editor) { shown = f.Text; f.Close(); return; }
                };
                timer.Start();
                Call(editor, "btOk_Click");
            }
            return shown;
        }

        /// <summary>
        /// Renders the document's items onto a 700 × 500 white canvas and decodes that, so the
        /// check covers the object as the document draws it, not just the dialog's preview.
        /// </summary>
        private static string Decode(Document doc)
        {
            using (Bitmap bmp = new Bitmap(700, 500))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    doc.Items.Draw(g, 1, true);
                }
                return Decode(bmp);
            }
        }

        /// <summary>
        /// Copies the image onto a canvas 40 pixels larger, leaving a 20-pixel white border on
        /// every side, so a symbol that fills the image to its edges still has blank margin around
        /// it. It then decodes with TryHarder and returns null if ZXing finds no barcode.
        /// </summary>
        private static string Decode(Image image)
        {
            using (Bitmap bmp = new Bitmap(image.Width + 40, image.Height + 40))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.DrawImage(image, 20, 20, image.Width, image.Height);
                }
                ZXing.BarcodeReader reader = new ZXing.BarcodeReader();
                reader.Options.TryHarder = true;
                ZXing.Result result = reader.Decode(bmp);
                return result == null ? null : result.Text;
            }
        }

        /// <summary>
        /// A fresh barcode at (20, 20), added to the document's items so that Decode(Document)
        /// draws it.
        /// </summary>
        private static DrawBarCode NewBarcode(Document doc)
        {
            DrawBarCode barcode = new DrawBarCode(new PointF(20, 20));
            doc.Items.Add(barcode);
            return barcode;
        }

        // The linear tab filled in as the user does, then OK.
        private static DrawBarCode OkOnLinear(Document doc, string font, string value, string angle)
        {
            DrawBarCode barcode = NewBarcode(doc);
            FrmBarCodeEditor editor = Open(barcode, doc);
            Field<ComboBox>(editor, "comboBox3").SelectedItem = font;
            Field<TextBox>(editor, "tbText").Text = value;
            Field<ComboBox>(editor, "ComboBox1").SelectedItem = angle;
            // Any validation message box makes the caller fail here, with the box's caption in the
            // report.
            Assert.Null(ClickOk(editor));
            return barcode;
        }

        [Fact]
        public void OkOnQrValueGivesTheObjectADecodableQrSymbol()
        {
            Document doc = new Document();
            DrawBarCode barcode = NewBarcode(doc);
            FrmBarCodeEditor editor = Open(barcode, doc);

            // With RadioButton5 checked, comboBox4's choice and the qrcode_value text feed the
            // preview in PictureBox2, which is decoded before OK is clicked.
            Field<RadioButton>(editor, "RadioButton5").Checked = true;
            Field<ComboBox>(editor, "comboBox4").SelectedItem = "QR Code Font";
            Field<TextBox>(editor, "qrcode_value").Text = "EDITOR QR 42";
            // qr_left 30 ends up as Rectangle.X = Convert.ToInt32(30 × 3.78) =
            // Convert.ToInt32(113.4) = 113.
            Field<NumericUpDown>(editor, "qr_left").Value = 30;
            Assert.Equal("EDITOR QR 42", Decode(Field<PictureBox>(editor, "PictureBox2").Image));
            Assert.Null(ClickOk(editor));
            Assert.Equal(DialogResult.OK, editor.DialogResult);
            Assert.Equal("QR Code Font", barcode.Barcode_Symbology);
            Assert.Equal(Convert.ToInt32(30 * 3.78), barcode.Rectangle.X);
            Assert.True(doc.IsDirty);
            Assert.Equal("EDITOR QR 42", Decode(doc));
        }

        // A reopened editor shows what OK stored: the QR version, a bold caption, the DataBar EC level.
        [Fact]
        public void QrVersionBoldCaptionAndDatabarEcLevelSurviveOkAndReopen()
        {
            Document doc = new Document();
            DrawBarCode barcode = NewBarcode(doc);
            FrmBarCodeEditor editor = Open(barcode, doc);
            Field<RadioButton>(editor, "RadioButton5").Checked = true;
            Field<ComboBox>(editor, "comboBox4").SelectedItem = "QR Code Font";
            Field<ComboBox>(editor, "qr_version").SelectedItem = "V05";
            // The caption font is set on the editor's own QRCODE1 control; after OK, the barcode's
            // QRCODE1 must report it as bold.
            var qr = Field<IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode>(editor, "QRCODE1");
            qr.CaptionFontBelow = new Font("Verdana", 10, FontStyle.Bold);
            Assert.Null(ClickOk(editor));

            Assert.True(barcode.QRCODE1.CaptionFontBelow.Bold);
            // A second editor opened over the same barcode reads the barcode's state through Load,
            // so V05 here comes from what OK stored, not from the first editor's combo.
            Assert.Equal("V05", Field<ComboBox>(Open(barcode, doc), "qr_version").Text);

            // A second barcode in the same document covers the DataBar path: its EC level is
            // stored and read back the same way.
            DrawBarCode databar = NewBarcode(doc);
            editor = Open(databar, doc);
            Field<RadioButton>(editor, "RadioButton5").Checked = true;
            Field<ComboBox>(editor, "comboBox4").SelectedItem = "Databar Font";
            Field<ComboBox>(editor, "databar_pdf_ec_lavel").SelectedItem = "3";
            Assert.Null(ClickOk(editor));
            Assert.Equal("3", Field<ComboBox>(Open(databar, doc), "databar_pdf_ec_lavel").Text);
        }

        [Fact]
        public void OkOnLinearCode128WritesValueSymbologyAndFooterBack()
        {
            Document doc = new Document();
            DrawBarCode barcode = NewBarcode(doc);
            FrmBarCodeEditor editor = Open(barcode, doc);

            // Selecting SET C first makes Code 128 Font a real change of selection, because
            // setting a ComboBox to the item it already shows raises no change event.
            Field<ComboBox>(editor, "comboBox3").SelectedItem = "Code 128 SET C Font";
            Field<ComboBox>(editor, "comboBox3").SelectedItem = "Code 128 Font";
            Field<TextBox>(editor, "tbText").Text = "LINEAR-128";
            Assert.Equal("LINEAR-128", Decode(Field<PictureBox>(editor, "PictureBox2").Image));
            Field<TextBox>(editor, "TextBox9").Text = "footer text";
            Assert.Null(ClickOk(editor));
            Assert.Equal(DialogResult.OK, editor.DialogResult);
            Assert.Equal("Code 128 Font", barcode.Barcode_Symbology);
            Assert.Equal("LINEAR-128", barcode.Value);
            Assert.Equal("footer text", barcode.Barcodefooter);
            // No header was entered; after OK the barcode's header still reads DEMO.
            Assert.Equal("DEMO", barcode.Barcodeheader);
            Assert.Equal("", barcode.Maxicode.ZipCode);         // the unused MaxiCode keeps its postal code
            Assert.True(doc.IsDirty);
            Assert.Equal("LINEAR-128", Decode(doc));
        }

        [Fact]
        public void OkOnLinearGivesTheObjectItsRotatedImageAndItsSize()
        {
            // At 90 degrees the stored image is taller than it is wide; at 0 degrees the object's
            // rectangle takes the image's size.
            DrawBarCode barcode = OkOnLinear(new Document(), "Code 128 Font", "ROTATED", "90");
            Assert.True(barcode.Ibarcode.Height > barcode.Ibarcode.Width);
            barcode = OkOnLinear(new Document(), "UCC/EAN-128 Font", "(01)12345678901231", "0");
            Assert.Equal(barcode.Ibarcode.Size, barcode.Rectangle.Size);
        }

        // The editor accepts a full-length EAN-13; the label carries it with its right check digit.
        [Fact]
        public void OkOnEan13WithAWrongLastDigitDrawsItWithTheRightOne()
        {
            Document doc = new Document();
            // The check digit for 590123412345: digits in odd places give 5+0+2+4+2+4 = 17 and
            // digits in even places give 9+1+3+1+3+5 = 22. Then 17 + 3 × 22 = 83, so the check
            // digit is 10 − 3 = 7, not the 8 that was entered.
            OkOnLinear(doc, "EAN13 Font", "5901234123458", "0");
            Assert.Equal("5901234123457", Decode(doc));
        }

        // OK reports invalid values with a message box; these are the rules it rests on.
        [Fact]
        public void InvalidValuesAreRefusedWithTheCodesMessage()
        {
            // Built without Open: these validation methods are called directly and need no Load.
            FrmBarCodeEditor editor = new FrmBarCodeEditor();

            Assert.Equal("Code 128 SET C Font supports only number.", editor.validate_text_msg_return("Code 128 SET C Font", "12AB"));
            // Explicit arguments go straight to Validation_For_2D: a letter in a MICR value and an
            // empty QR value both give false.
            Assert.False((bool)Call(editor, "Validation_For_2D", "MICR Font", "12X4"));
            Assert.False((bool)Call(editor, "Validation_For_2D", "QR Code Font", ""));
        }

        [Fact]
        public void DataSetChoiceFillsTheValueFromTheChosenSet()
        {
            // The set file is written into a DataSet folder beside the running program before the
            // dialog opens, so it can be offered in cmb_qrcode_datasheet. Only the file is removed
            // afterwards; the folder stays.
            string folder = Path.Combine(Application.StartupPath, "DataSet");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "editor_test_set.txt");
            File.WriteAllLines(file, new[] { "FROM-SET-1", "FROM-SET-2" });
            try
            {
                Document doc = new Document();
                FrmBarCodeEditor editor = Open(NewBarcode(doc), doc);
                Field<RadioButton>(editor, "RadioButton5").Checked = true;
                Field<ComboBox>(editor, "comboBox4").SelectedItem = "QR Code Font";

                // Choosing Data Set and then the file puts the file's first line into qrcode_value
                // and makes the box read-only.
                Field<ComboBox>(editor, "cmb_qrcode_datasource").SelectedItem = "Data Set";
                Field<ComboBox>(editor, "cmb_qrcode_datasheet").SelectedItem = "editor_test_set.txt";

                TextBox value = Field<TextBox>(editor, "qrcode_value");
                Assert.Equal("FROM-SET-1", value.Text);
                Assert.True(value.ReadOnly);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AutoFillInsertsTheDateInTheChosenFormat()
        {
            Document doc = new Document();
            FrmBarCodeEditor editor = Open(NewBarcode(doc), doc);
            Field<TextBox>(editor, "qrcode_value").Text = "Made";
            Field<ComboBox>(editor, "comboBox7").SelectedItem = "yyyy-MM-dd";

            // The handler appends a space and the current date, in comboBox7's format, to the
            // existing text, so "Made" becomes "Made " followed by the date as yyyy-MM-dd.
            Call(editor, "button85_Click_1");

            Assert.Equal("Made " + DateTime.Now.ToString("yyyy-MM-dd"), Field<TextBox>(editor, "qrcode_value").Text);
        }

        [Fact]
        public void CancelLeavesTheObjectUnchanged()
        {
            Document doc = new Document();
            DrawBarCode barcode = NewBarcode(doc);
            // Captured before the dialog opens, to compare after Cancel.
            string value = barcode.Value, symbology = barcode.Barcode_Symbology;
            Rectangle rect = barcode.Rectangle;
            FrmBarCodeEditor editor = Open(barcode, doc);

            Field<RadioButton>(editor, "RadioButton5").Checked = true;
            Field<ComboBox>(editor, "comboBox4").SelectedItem = "QR Code Font";
            Field<TextBox>(editor, "qrcode_value").Text = "NOT KEPT";
            // Cancel comes after the symbology and value were changed: none of it reaches the
            // barcode, and the document is not marked dirty.
            Call(editor, "btCancel_Click");

            Assert.Equal(DialogResult.Cancel, editor.DialogResult);
            Assert.Equal(value, barcode.Value);
            Assert.Equal(symbology, barcode.Barcode_Symbology);
            Assert.Equal(rect, barcode.Rectangle);
            Assert.False(doc.IsDirty);
        }
    }
}
