/*
 * Turns each control event of the barcode editor into a change on that symbology's preview object
 * (idauto2, aztecbarcode2, PDF417Barcode2, Databar2 and the rest), followed by a redraw, so the
 * preview keeps up with the controls. QR, DataMatrix, MaxiCode and PDF417 redraws share
 * Show_Preview. It validates the data against the symbology's font, reads the EMF image only when
 * the data is valid, and otherwise draws an error image into PictureBox2; MICR shows micrControl1
 * in its place instead. Font and colour pickers return null on Cancel, and on OK their handlers
 * write both the idauto1 and idauto2 copies. comboBox4, live only while RadioButton5 is checked,
 * decides which family's group is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PBarcode.Objects.Editors
{
    // Members the other parts use but that no part held: the edited object, the preview methods
    // of QR, DataMatrix, MaxiCode, PDF417 and MICR, and the handlers the designer wires. Each
    // handler does for its control what its siblings do: set the preview ("2") control and redraw.
    public partial class FrmBarCodeEditor
    {
        private DrawBarCode _DrawSource;
        private PBarcode.Core.Document _document;
        private bool atonload;
        private Image tempimage;
        private int tempheight;

        /// <summary>
        /// Message drawn into the error image whenever a preview's data fails Validation_For_2D or
        /// drawing throws; every symbology uses the same text.
        /// </summary>
        private const string InvalidData = "Input Data is invalid or unsupported.";

        // Each case below decides Enabled itself after this call.
        private void ENABLE_check_sum()
        {
            // These calls only enable the boxes; Enabled doesn't change Checked, so
            // idauto2.CheckCharacter keeps whatever CheckBox1 last set.
            CheckBox1.Enabled = true;
            CheckBox2.Enabled = true;
        }

        #region Preview

        /// <summary>
        /// Common end of every picture-based preview. micrControl1 is hidden because
        /// Draw_Micr_Image shows it in PictureBox2's place. Center_Image runs only after the new
        /// image is assigned, so it sees that image.
        /// </summary>
        private void Show_Preview(Image img)
        {
            PictureBox2.Visible = true;
            micrControl1.Visible = false;
            PictureBox2.Image = img;
            Center_Image();
        }

        /// <summary>
        /// The draw delegate keeps the EMF property from being read until validation has passed. If
        /// validation is false, or either call throws, the error image is shown instead, so an
        /// exception from validation or drawing doesn't escape into the control's event. Example:
        /// QR data rejected for "QR Code Font" puts drawErrorImage1(InvalidData) into PictureBox2.
        /// </summary>
        private void Show_Preview(string fontname, string value, Func<Image> draw)
        {
            try { Show_Preview(Validation_For_2D(fontname, value) ? draw() : drawErrorImage1(InvalidData)); }
            catch (Exception) { Show_Preview(drawErrorImage1(InvalidData)); }
        }

        /// <summary>
        /// Each string is the font name Validation_For_2D checks the data against. The lambda
        /// leaves reading IndependentEMF to Show_Preview.
        /// </summary>
        private void DRAW_QR_Image() { Show_Preview("QR Code Font", QRCODE2.DataToEncode, () => QRCODE2.IndependentEMF); }
        private void DRAW_Datamatrix_Image() { Show_Preview("DataMatrix Font", DataMatrixBarcode2.DataToEncode, () => DataMatrixBarcode2.IndependentEMF); }
        private void Draw_Maxicode_Image() { Show_Preview("MaxiCode Font", Maxicode2.DataToEncode, () => Maxicode2.IndependentEMF); }
        private void DRAW_PDF417_Image() { Show_Preview("PDF417 Font", PDF417Barcode2.DataToEncode, () => PDF417Barcode2.IndependentEMF); }

        // MICR is previewed by micrControl1 itself, which the other previews hide.
        private void Draw_Micr_Image()
        {
            // An invalid value goes through Show_Preview, which also hides micrControl1, so the
            // error image takes the MICR control's place.
            if (!Validation_For_2D("MICR Font", micrControl1.DataToEncode))
            {
                Show_Preview(drawErrorImage1(InvalidData));
                return;
            }
            // Visibility is swapped before Invalidate, so the control repaints with the settings
            // the handlers have already put on it.
            PictureBox2.Visible = false;
            micrControl1.Visible = true;
            micrControl1.Invalidate();
        }

        /// <summary>
        /// Maps a combo index to an alignment: 0 is Near, 1 Center and 2 Far. Any other index,
        /// including -1 while nothing is selected, returns current, so clearing a combo leaves the
        /// caption where it was. Example: index 1 with current Far gives Center.
        /// </summary>
        private static StringAlignment Alignment(int index, StringAlignment current)
        {
            switch (index)
            {
                case 0: return StringAlignment.Near;
                case 1: return StringAlignment.Center;
                case 2: return StringAlignment.Far;
            }
            return current;
        }

        /// <summary>
        /// Uses a fresh dialog seeded with the current font each time. Returns null on Cancel so
        /// callers can return without touching either barcode; any other result returns the
        /// dialog's font.
        /// </summary>
        private Font Pick_Font(Font current)
        {
            FontDialog myfont = new FontDialog();
            myfont.Font = current;
            return myfont.ShowDialog() == DialogResult.Cancel ? null : myfont.Font;
        }

        /// <summary>
        /// Reuses the one ColorDialog kept in cls_static, so its custom colours carry over between
        /// pickers; FullOpen and the starting colour are set on every call. Returns null on Cancel,
        /// and callers test for that rather than for a sentinel colour.
        /// </summary>
        private Color? Pick_Color(Color current)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = current;
            if (colr.ShowDialog() == DialogResult.Cancel) return null;
            return colr.Color;
        }

        #endregion

        #region Family choice

        /// <summary>
        /// CheckedChanged also fires on the button being unchecked, so the body runs only for the
        /// newly checked one. comboBox3's handler is called directly so the preview follows its
        /// current selection at once, without waiting for the user to change it.
        /// </summary>
        private void RadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButton4.Checked)
            {
                comboBox4.Enabled = false;
                comboBox3.Enabled = true;
                comboBox3_SelectedIndexChanged(comboBox3, e);
            }
        }

        /// <summary>
        /// Acts only while RadioButton5 is checked. Hide_All runs first so only the chosen family's
        /// group is visible afterwards. Index 0 is Aztec, and 17 to 21 are DataMatrix, MaxiCode,
        /// PDF417, QR and MICR. Every other non-negative index, 1 to 16 or above 21, is treated as
        /// a DataBar symbology. Example: index 5 shows Groupbox_Databar and redraws from a new
        /// Databar2.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!RadioButton5.Checked) return;
            Hide_All();
            switch (comboBox4.SelectedIndex)
            {
                case 0: Group_Aztec.Visible = true; DRAW_Aztec_Image(); break;
                case 17: Group_DataMatrix.Visible = true; DRAW_Datamatrix_Image(); break;
                case 18: Group_Maxicode.Visible = true; Draw_Maxicode_Image(); break;
                case 19: group_pdf417.Visible = true; DRAW_PDF417_Image(); break;
                case 20: Groupbox_QRCODE.Visible = true; DRAW_QR_Image(); break;
                case 21: groupBox_micr.Visible = true; Draw_Micr_Image(); break;
                default:
                    // -1 means the selection was cleared; the groups then stay hidden and nothing
                    // is drawn.
                    if (comboBox4.SelectedIndex < 0) break;
                    // A new Databar2 takes the chosen DataBar symbology and the form's settings.
                    Groupbox_Databar.Visible = true;
                    Databar2 = null;
                    DRAW_Databar_Image();
                    break;
            }
        }

        #endregion

        #region Linear

        /// <summary>
        /// Header and footer alignment go to idauto2 only; unlike fonts and colours, they are not
        /// copied to idauto1.
        /// </summary>
        private void comboBoxAlign_SelectedIndexChanged(object sender, EventArgs e) { idauto2.CaptionTopAlignment = Alignment(comboBoxAlign.SelectedIndex, idauto2.CaptionTopAlignment); DRAW_LINEAR_Image(); }
        private void Cmb_AlignValue_SelectedIndexChanged(object sender, EventArgs e) { idauto2.CaptionBottomAlignment = Alignment(Cmb_AlignValue.SelectedIndex, idauto2.CaptionBottomAlignment); DRAW_LINEAR_Image(); }

        /// <summary>
        /// Indices 0 to 3 map to the four rotations; any other index keeps the current angle but
        /// still redraws.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (ComboBox1.SelectedIndex)
            {
                case 0: idauto2.RotationAngle = LinearBarCode.Barcode.RotationAngles.NoRotation; break;
                case 1: idauto2.RotationAngle = LinearBarCode.Barcode.RotationAngles.Rotate90; break;
                case 2: idauto2.RotationAngle = LinearBarCode.Barcode.RotationAngles.UpsideDown; break;
                case 3: idauto2.RotationAngle = LinearBarCode.Barcode.RotationAngles.Rotate270; break;
            }
            DRAW_LINEAR_Image();
        }

        private void nX_ValueChanged(object sender, EventArgs e) { }
        private void nY_ValueChanged(object sender, EventArgs e) { }
        private void CheckBox1_CheckedChanged(object sender, EventArgs e) { idauto2.CheckCharacter = CheckBox1.Checked; DRAW_LINEAR_Image(); }
        private void CheckBox2_CheckedChanged(object sender, EventArgs e) { idauto2.CheckCharacterInText = CheckBox2.Checked; DRAW_LINEAR_Image(); }
        /// <summary>
        /// The combo's Text, not its index, becomes the grouping string, so the item text is passed
        /// as it stands.
        /// </summary>
        private void char_group_SelectedIndexChanged(object sender, EventArgs e) { idauto2.CharacterGrouping = char_group.Text; DRAW_LINEAR_Image(); }
        /// <summary>
        /// decimal.ToString uses the current culture, so a value of 2.5 reaches the barcode as
        /// "2,5" where the comma is the decimal separator. The same holds for every spin box below
        /// that feeds a string property.
        /// </summary>
        private void bartowidth_ValueChanged(object sender, EventArgs e) { idauto2.NarrowToWideRatio = bartowidth.Value.ToString(); DRAW_LINEAR_Image(); }
        private void berarer_hor_ValueChanged(object sender, EventArgs e) { idauto2.BearerBarHorizontal = berarer_hor.Value.ToString(); DRAW_LINEAR_Image(); }
        /// <summary>
        /// The handler's name and its control differ: it reads barar_verti.
        /// </summary>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e) { idauto2.BearerBarVertical = barar_verti.Value.ToString(); DRAW_LINEAR_Image(); }
        /// <summary>
        /// The header caption is always set to "DEMO"; neither checkBox3's state nor TextBox8's
        /// text is read here.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e) { idauto2.CaptionAbove = "DEMO"; DRAW_LINEAR_Image(); }
        private void TextBox8_TextChanged(object sender, EventArgs e) { idauto2.CaptionAbove = "DEMO"; DRAW_LINEAR_Image(); }
        /// <summary>
        /// Inverted: ticking checkBox4 turns ShowText off.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e) { idauto2.ShowText = !checkBox4.Checked; DRAW_LINEAR_Image(); }
        /// <summary>
        /// The check box and text box handlers compute the same expression, so the result doesn't
        /// depend on which one changed. Example: with footer "ABC", ticking gives "" and unticking
        /// restores "ABC" because TextBox9 still holds it.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e) { idauto2.CaptionBelow = checkBox5.Checked ? "" : TextBox9.Text; DRAW_LINEAR_Image(); }
        private void TextBox9_TextChanged(object sender, EventArgs e) { idauto2.CaptionBelow = checkBox5.Checked ? "" : TextBox9.Text; DRAW_LINEAR_Image(); }
        private void TextBox4_ValueChanged(object sender, EventArgs e) { idauto2.XDimensionCM = TextBox4.Value.ToString(); DRAW_LINEAR_Image(); }
        private void TextBox5_ValueChanged(object sender, EventArgs e) { idauto2.BarHeightCM = TextBox5.Value.ToString(); DRAW_LINEAR_Image(); }
        private void TextBox6_ValueChanged(object sender, EventArgs e) { idauto2.LeftMarginCM = TextBox6.Value.ToString(); DRAW_LINEAR_Image(); }
        private void TextBox7_ValueChanged(object sender, EventArgs e) { idauto2.TopMarginCM = TextBox7.Value.ToString(); DRAW_LINEAR_Image(); }
        private void Text_Margin_ValueChanged(object sender, EventArgs e) { idauto2.TextMarginCM = Text_Margin.Value.ToString(); DRAW_LINEAR_Image(); }
        private void header_mar_ValueChanged(object sender, EventArgs e) { idauto2.CaptionTopSpace = header_mar.Value.ToString(); DRAW_LINEAR_Image(); }
        private void footer_mar_ValueChanged(object sender, EventArgs e) { idauto2.CaptionBottomSpace = footer_mar.Value.ToString(); DRAW_LINEAR_Image(); }

        /// <summary>
        /// A spin box can be left with blank Text while Value keeps the last valid number. Writing
        /// Value back shows the number actually in use. Example: clearing TextBox4 at 0.03 and
        /// tabbing away shows 0.03 again. The handlers below repeat this for each control.
        /// </summary>
        private void nX_Leave(object sender, EventArgs e) { if (nX.Text == "") nX.Text = nX.Value.ToString(); }
        private void nY_Leave(object sender, EventArgs e) { if (nY.Text == "") nY.Text = nY.Value.ToString(); }
        private void bartowidth_Leave(object sender, EventArgs e) { if (bartowidth.Text == "") bartowidth.Text = bartowidth.Value.ToString(); }
        private void berarer_hor_Leave(object sender, EventArgs e) { if (berarer_hor.Text == "") berarer_hor.Text = berarer_hor.Value.ToString(); }
        private void barar_verti_Leave(object sender, EventArgs e) { if (barar_verti.Text == "") barar_verti.Text = barar_verti.Value.ToString(); }
        private void TextBox4_Leave(object sender, EventArgs e) { if (TextBox4.Text == "") TextBox4.Text = TextBox4.Value.ToString(); }
        private void TextBox5_Leave(object sender, EventArgs e) { if (TextBox5.Text == "") TextBox5.Text = TextBox5.Value.ToString(); }
        private void TextBox6_Leave(object sender, EventArgs e) { if (TextBox6.Text == "") TextBox6.Text = TextBox6.Value.ToString(); }
        private void TextBox7_Leave(object sender, EventArgs e) { if (TextBox7.Text == "") TextBox7.Text = TextBox7.Value.ToString(); }
        private void Text_Margin_Leave(object sender, EventArgs e) { if (Text_Margin.Text == "") Text_Margin.Text = Text_Margin.Value.ToString(); }
        private void header_mar_Leave(object sender, EventArgs e) { if (header_mar.Text == "") header_mar.Text = header_mar.Value.ToString(); }
        private void footer_mar_Leave(object sender, EventArgs e) { if (footer_mar.Text == "") footer_mar.Text = footer_mar.Value.ToString(); }

        // Header font and colour are limited in the demo version, as for the other symbologies.
        private void Button7_Click(object sender, EventArgs e) { new Limit1().ShowDialog(this); }
        private void Button4_Click(object sender, EventArgs e) { new Limit1().ShowDialog(this); }

        /// <summary>
        /// Both idauto1 and idauto2 get the font, so the kept settings and the preview stay in
        /// step; on Cancel neither changes and nothing is redrawn.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            Font f = Pick_Font(idauto1.CaptionFontBelow);
            if (f == null) return;
            idauto1.CaptionFontBelow = idauto2.CaptionFontBelow = f;
            DRAW_LINEAR_Image();
        }

        /// <summary>
        /// Same pattern as Button8, for the text font read from idauto1.Font.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Font f = Pick_Font(idauto1.Font);
            if (f == null) return;
            idauto1.Font = idauto2.Font = f;
            DRAW_LINEAR_Image();
        }

        /// <summary>
        /// Colour pickers start from idauto1's value and, on OK, write both copies before
        /// redrawing.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            Color? c = Pick_Color(idauto1.CaptionBottomColor);
            if (c == null) return;
            idauto1.CaptionBottomColor = idauto2.CaptionBottomColor = c.Value;
            DRAW_LINEAR_Image();
        }

        private void Button9_Click_1(object sender, EventArgs e)
        {
            Color? c = Pick_Color(idauto1.ForeColor);
            if (c == null) return;
            idauto1.ForeColor = idauto2.ForeColor = c.Value;
            DRAW_LINEAR_Image();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Color? c = Pick_Color(idauto1.TextFontColor);
            if (c == null) return;
            idauto1.TextFontColor = idauto2.TextFontColor = c.Value;
            DRAW_LINEAR_Image();
        }

        /// <summary>
        /// idauto1 always stores the chosen colour, but idauto2 takes it only while the transparent
        /// box is unticked, so unticking later brings the chosen colour back.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Color? c = Pick_Color(idauto1.BackColor);
            if (c == null) return;
            idauto1.BackColor = c.Value;
            if (!chk_transparent_linier.Checked) idauto2.BackColor = idauto1.BackColor;
            DRAW_LINEAR_Image();
        }

        private void TabPage5_Click(object sender, EventArgs e) { }

        private void chk_transparent_linier_CheckedChanged(object sender, EventArgs e)
        {
            // A Transparent idauto1 is replaced by White first, so unticking has a real colour to
            // restore. Example: with idauto1 Transparent, ticking sets idauto1 White and idauto2
            // Transparent; unticking then gives idauto2 White.
            if (idauto1.BackColor == Color.Transparent) idauto1.BackColor = Color.White;
            idauto2.BackColor = chk_transparent_linier.Checked ? Color.Transparent : idauto1.BackColor;
            DRAW_LINEAR_Image();
        }

        #endregion

        #region Aztec

        private void aztec_header_SelectedIndexChanged(object sender, EventArgs e) { aztecbarcode2.CaptionTopAlignment = Alignment(aztec_header.SelectedIndex, aztecbarcode2.CaptionTopAlignment); DRAW_Aztec_Image(); }
        private void aztec_footer_SelectedIndexChanged(object sender, EventArgs e) { aztecbarcode2.CaptionBottomAlignment = Alignment(aztec_footer.SelectedIndex, aztecbarcode2.CaptionBottomAlignment); DRAW_Aztec_Image(); }

        /// <summary>
        /// Same index-to-rotation mapping as the linear one, on the Aztec enum; an index outside 0
        /// to 3 keeps the current angle.
        /// </summary>
        private void aztec_orientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (aztec_orientation.SelectedIndex)
            {
                case 0: aztecbarcode2.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.NoRotation; break;
                case 1: aztecbarcode2.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Rotate90; break;
                case 2: aztecbarcode2.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.UpsideDown; break;
                case 3: aztecbarcode2.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Rotate270; break;
            }
            DRAW_Aztec_Image();
        }

        /// <summary>
        /// As for the linear header, the Aztec header caption is always "DEMO".
        /// </summary>
        private void aztec_barcodeheader_TextChanged(object sender, EventArgs e) { aztecbarcode2.CaptionAbove = "DEMO"; DRAW_Aztec_Image(); }
        private void aztec_hide_barcodeheader_CheckedChanged(object sender, EventArgs e) { aztecbarcode2.CaptionAbove = "DEMO"; DRAW_Aztec_Image(); }
        private void aztec_barcodefooter_TextChanged(object sender, EventArgs e) { aztecbarcode2.CaptionBelow = aztec_hide_barcode_footer.Checked ? "" : aztec_barcodefooter.Text; DRAW_Aztec_Image(); }
        private void aztec_hide_barcode_footer_CheckedChanged(object sender, EventArgs e) { aztecbarcode2.CaptionBelow = aztec_hide_barcode_footer.Checked ? "" : aztec_barcodefooter.Text; DRAW_Aztec_Image(); }
        private void aztec_messageappend_TextChanged(object sender, EventArgs e) { aztecbarcode2.MessageAppend = aztec_messageappend.Text; DRAW_Aztec_Image(); }
        /// <summary>
        /// The cast drops any fraction: 3.9 symbols becomes 3.
        /// </summary>
        private void aztec_number_of_symbols_ValueChanged(object sender, EventArgs e) { aztecbarcode2.NumberOfSymbols = (int)aztec_number_of_symbols.Value; DRAW_Aztec_Image(); }
        private void aztec_reader_initialization_CheckedChanged(object sender, EventArgs e) { aztecbarcode2.ReaderInitialization = aztec_reader_initialization.Checked; DRAW_Aztec_Image(); }

        #endregion

        #region PDF417

        private void pdf_align_header_SelectedIndexChanged(object sender, EventArgs e) { PDF417Barcode2.CaptionTopAlignment = Alignment(pdf_align_header.SelectedIndex, PDF417Barcode2.CaptionTopAlignment); DRAW_PDF417_Image(); }
        private void pdf_align_footer_SelectedIndexChanged(object sender, EventArgs e) { PDF417Barcode2.CaptionBottomAlignment = Alignment(pdf_align_footer.SelectedIndex, PDF417Barcode2.CaptionBottomAlignment); DRAW_PDF417_Image(); }

        /// <summary>
        /// PDF417 uses its own Rotation0 to Rotation270 values for the same four indices.
        /// </summary>
        private void pdf_orientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (pdf_orientation.SelectedIndex)
            {
                case 0: PDF417Barcode2.RotationAngle = IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.Rotation0; break;
                case 1: PDF417Barcode2.RotationAngle = IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.Rotation90; break;
                case 2: PDF417Barcode2.RotationAngle = IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.Rotation180; break;
                case 3: PDF417Barcode2.RotationAngle = IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.Rotation270; break;
            }
            DRAW_PDF417_Image();
        }

        private void pdf_pdf_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact, case-sensitive text "Binary" selects Binary; any other text,
            // including an empty one, selects Text.
            PDF417Barcode2.PDFMode = pdf_pdf_mode.Text == "Binary" ? IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.PDF417Modes.Binary : IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.PDF417Modes.Text;
            DRAW_PDF417_Image();
        }

        private void pdf_truncated_CheckedChanged(object sender, EventArgs e) { PDF417Barcode2.Truncated = pdf_truncated.Checked; DRAW_PDF417_Image(); }
        /// <summary>
        /// The pdf_micro_pdf_* controls feed the MacroPDF properties: last segment, segment index
        /// and file ID.
        /// </summary>
        private void pdf_micro_pdf_last_segment_CheckedChanged(object sender, EventArgs e) { PDF417Barcode2.MacroPDFLastSegment = pdf_micro_pdf_last_segment.Checked; DRAW_PDF417_Image(); }
        private void pdf_hide_header_CheckedChanged(object sender, EventArgs e) { PDF417Barcode2.CaptionAbove = "DEMO"; DRAW_PDF417_Image(); }
        private void pdf_hide_footer_CheckedChanged(object sender, EventArgs e) { PDF417Barcode2.CaptionBelow = pdf_hide_footer.Checked ? "" : pdf_footer.Text; DRAW_PDF417_Image(); }
        private void pdf_footer_TextChanged(object sender, EventArgs e) { PDF417Barcode2.CaptionBelow = pdf_hide_footer.Checked ? "" : pdf_footer.Text; DRAW_PDF417_Image(); }
        private void pdf_micro_pdf_segment_index_ValueChanged(object sender, EventArgs e) { PDF417Barcode2.MacroPDFSegmentIndex = (int)pdf_micro_pdf_segment_index.Value; DRAW_PDF417_Image(); }
        private void pdf_micro_pdf_id_ValueChanged(object sender, EventArgs e) { PDF417Barcode2.MacroPDFFileID = (int)pdf_micro_pdf_id.Value; DRAW_PDF417_Image(); }
        private void pdf_ec_level_ValueChanged(object sender, EventArgs e) { PDF417Barcode2.PDFErrorCorrectionLevel = (int)pdf_ec_level.Value; DRAW_PDF417_Image(); }
        private void pdf_rows_ValueChanged(object sender, EventArgs e) { PDF417Barcode2.PDFRows = (int)pdf_rows.Value; DRAW_PDF417_Image(); }
        private void pdf_columns_ValueChanged(object sender, EventArgs e) { PDF417Barcode2.PDFColumns = (int)pdf_columns.Value; DRAW_PDF417_Image(); }
        private void pdf_footer_margin_ValueChanged(object sender, EventArgs e) { PDF417Barcode2.CaptionBottomSpace = pdf_footer_margin.Value.ToString(); DRAW_PDF417_Image(); }
        private void pdf_header_margin_ValueChanged(object sender, EventArgs e) { PDF417Barcode2.CaptionTopSpace = pdf_header_margin.Value.ToString(); DRAW_PDF417_Image(); }
        private void pdf_left_right_margin_ValueChanged(object sender, EventArgs e) { PDF417Barcode2.LeftMarginCM = pdf_left_right_margin.Value.ToString(); DRAW_PDF417_Image(); }
        private void pdf_top_buttom_margin_ValueChanged(object sender, EventArgs e) { PDF417Barcode2.TopMarginCM = pdf_top_buttom_margin.Value.ToString(); DRAW_PDF417_Image(); }
        private void pdf_xdimention_ValueChanged(object sender, EventArgs e) { PDF417Barcode2.XDimensionCM = pdf_xdimention.Value.ToString(); DRAW_PDF417_Image(); }

        #endregion

        #region DataBar

        private void databar_header_alignment_SelectedIndexChanged(object sender, EventArgs e) { Databar2.CaptionTopAlignment = Alignment(databar_header_alignment.SelectedIndex, Databar2.CaptionTopAlignment); DRAW_Databar_Image(); }
        private void databar_footer_alignment_SelectedIndexChanged(object sender, EventArgs e) { Databar2.CaptionBottomAlignment = Alignment(databar_footer_alignment.SelectedIndex, Databar2.CaptionBottomAlignment); DRAW_Databar_Image(); }

        private void databar_orientation_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (databar_orientation.SelectedIndex)
            {
                case 0: Databar2.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.NoRotation; break;
                case 1: Databar2.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.Rotate90; break;
                case 2: Databar2.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.UpsideDown; break;
                case 3: Databar2.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.Rotate270; break;
            }
            DRAW_Databar_Image();
        }

        /// <summary>
        /// The item text must be a whole number. It is parsed and cast straight to
        /// ErrorCorrectionLevels, so "3" gives the enum member with value 3.
        /// </summary>
        private void databar_pdf_ec_lavel_SelectedIndexChanged(object sender, EventArgs e)
        {
            Databar2.PDFErrorCorrectionLevel = (IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels)Convert.ToInt32(databar_pdf_ec_lavel.Text);
            DRAW_Databar_Image();
        }

        private void databar_pdf_mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matched on item text; any text other than Text, Binary or Numeric leaves PDFMode
            // unchanged but still redraws.
            switch (databar_pdf_mode.Text)
            {
                case "Text": Databar2.PDFMode = IDAutomation.Windows.Forms.Databar_Barcode.MicroPDF417.MicroPDF417_CompactionModes.Text; break;
                case "Binary": Databar2.PDFMode = IDAutomation.Windows.Forms.Databar_Barcode.MicroPDF417.MicroPDF417_CompactionModes.Binary; break;
                case "Numeric": Databar2.PDFMode = IDAutomation.Windows.Forms.Databar_Barcode.MicroPDF417.MicroPDF417_CompactionModes.Numeric; break;
            }
            DRAW_Databar_Image();
        }

        private void cmb_exp_sta_seg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text skips the update so the previous segment count stays. Otherwise the text
            // must be a whole number: "4" sets four segments.
            if (!string.IsNullOrEmpty(cmb_exp_sta_seg.Text)) Databar2.ExpandedStackedSegments = Convert.ToInt32(cmb_exp_sta_seg.Text);
            DRAW_Databar_Image();
        }

        private void databar_hide_barcode_value_CheckedChanged(object sender, EventArgs e) { Databar2.ShowText = !databar_hide_barcode_value.Checked; DRAW_Databar_Image(); }
        private void databar_hide_barcode_header_CheckedChanged(object sender, EventArgs e) { Databar2.CaptionAbove = "DEMO"; DRAW_Databar_Image(); }
        private void databar_barcode_header_TextChanged(object sender, EventArgs e) { Databar2.CaptionAbove = "DEMO"; DRAW_Databar_Image(); }
        private void databar_hide_barcode_footer_CheckedChanged(object sender, EventArgs e) { Databar2.CaptionBelow = databar_hide_barcode_footer.Checked ? "" : databar_barcode_footer.Text; DRAW_Databar_Image(); }
        private void databar_barcode_footer_TextChanged(object sender, EventArgs e) { Databar2.CaptionBelow = databar_hide_barcode_footer.Checked ? "" : databar_barcode_footer.Text; DRAW_Databar_Image(); }
        private void databar_truncatepdf_CheckedChanged(object sender, EventArgs e) { Databar2.TruncatePDF417 = databar_truncatepdf.Checked; DRAW_Databar_Image(); }
        /// <summary>
        /// Unticking restores the colour held in databarcolback rather than a fixed colour.
        /// </summary>
        private void chk_databar_transparent_CheckedChanged(object sender, EventArgs e) { Databar2.BackColor = chk_databar_transparent.Checked ? Color.Transparent : databarcolback; DRAW_Databar_Image(); }
        private void databar_value_TextChanged(object sender, EventArgs e) { Databar2.DataToEncode = databar_value.Text; DRAW_Databar_Image(); }

        private void databar_composite_data_TextChanged(object sender, EventArgs e)
        {
            // Composite mode follows the text box: any text turns it on, and clearing the box
            // turns it off. CompositeData gets the same text either way.
            Databar2.IsComposite = !string.IsNullOrEmpty(databar_composite_data.Text);
            Databar2.CompositeData = databar_composite_data.Text;
            DRAW_Databar_Image();
        }

        private void databar_pdf_columns_ValueChanged(object sender, EventArgs e) { Databar2.PDFColumns = (int)databar_pdf_columns.Value; DRAW_Databar_Image(); }
        private void databar_pdf_rows_ValueChanged(object sender, EventArgs e) { Databar2.PDFRows = (int)databar_pdf_rows.Value; DRAW_Databar_Image(); }
        /// <summary>
        /// DataBar takes float properties, so the decimal spin values are cast to float rather than
        /// turned into culture-formatted strings as for linear and PDF417.
        /// </summary>
        private void databar_text_margin_ValueChanged(object sender, EventArgs e) { Databar2.TextMarginCM = (float)databar_text_margin.Value; DRAW_Databar_Image(); }
        private void databar_header_margin_ValueChanged(object sender, EventArgs e) { Databar2.CaptionTopSpace = (float)databar_header_margin.Value; DRAW_Databar_Image(); }
        private void databar_left_margin_ValueChanged(object sender, EventArgs e) { Databar2.LeftMarginCM = (float)databar_left_margin.Value; DRAW_Databar_Image(); }
        private void databar_top_margin_ValueChanged(object sender, EventArgs e) { Databar2.TopMarginCM = (float)databar_top_margin.Value; DRAW_Databar_Image(); }
        private void databar_width_ValueChanged(object sender, EventArgs e) { Databar2.XDimensionCM = (float)databar_width.Value; DRAW_Databar_Image(); }
        private void databar_Height_ValueChanged(object sender, EventArgs e) { Databar2.BarHeightCM = (float)databar_Height.Value; DRAW_Databar_Image(); }

        #endregion
    }
}
