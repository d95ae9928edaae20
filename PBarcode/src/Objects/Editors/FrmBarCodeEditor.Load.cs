/*
 * Fills the barcode editor dialog from the object it edits when the form loads, then draws the
 * first preview. Form-wide defaults come first, then an early return when there is no object.
 * After that, the steps run in a fixed order: the stored position, the symbology-specific settings
 * chosen by a string switch on Barcode_Symbology, the shared linear settings with their null
 * fallbacks, fonts, colours and sample values. Some branches swap the form's barcode controls for
 * the object's own instances, while others only copy fonts and colours, so which object later
 * edits reach depends on the symbology. A second switch on the same name calls the matching DRAW
 * method once every control is filled, and atonload is set only at the very end.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using IDAutomation.Windows.Forms;

namespace PBarcode.Objects.Editors
{
    public partial class FrmBarCodeEditor : Form, IDrawObjectEditor
    {
        /// <summary>
        /// Fills every control of the editor from the barcode object being edited and draws its
        /// preview. Form-wide defaults are set first so the dialog is usable even with no object;
        /// when DrawSource is null the method stops after those defaults and atonload is never set
        /// to true.
        /// </summary>
        private void FrmBarCodeEditor_Load(object sender, EventArgs e)
        {
            // These two align boxes get "Center" here and again further down when the object holds
            // no alignment, so they are never left blank.
            Cmb_AlignValue.Text = "Center";
            comboBoxAlign.Text = "Center";
            // comboBox4 starts on its first item. The Aztec branch sets index 0 again, and the QR
            // and MICR branches move it to 20 and 21. Setting SelectedIndex 0 throws
            // ArgumentOutOfRangeException when the list has no items.
            comboBox4.SelectedIndex = 0;
            // Called before the per-symbology values are loaded, so anything it sets can still be
            // overwritten by the saved object below.
            DefautValuesetting();
            // Default expanded stacked segment count; the Databar branch replaces it with the
            // object's own value.
            cmb_exp_sta_seg.Text = "22";
            // Every symbology option group is moved onto groupBox3's position so they all share
            // one spot on the form.
            Group_Aztec.Location = groupBox3.Location;
            group_pdf417.Location = groupBox3.Location;
            Group_Maxicode.Location = groupBox3.Location;
            Group_DataMatrix.Location = groupBox3.Location;
            Groupbox_QRCODE.Location = groupBox3.Location;
            groupBox_micr.Location = groupBox3.Location;
            // Groupbox_Databar is the last group moved. groupBox3's own location is never changed
            // here, so it stays the common anchor for every group, both now and when DataMatrix is
            // placed again near the end.
            Groupbox_Databar.Location = groupBox3.Location;
            // Default rotation of "0" for the linear barcode; replaced further down when the
            // object carries an angle.
            ComboBox1.Text = "0";
            // Default grouping text. The Databar branch overwrites it with
            // CharacterGrouping.ToString(), so this "0" survives only for other symbologies and
            // for a dialog opened with no object.
            databar_chargrouping.Text = "0";

            // With no object to edit, only the defaults above apply. The combo indexes, the data
            // sheet list and the preview are all skipped.
            if (DrawSource == null)
                return;

            //Setting Defaults
            comboBox2.SelectedIndex = 0;
            // SelectedIndex 0 requires each of these combo boxes to hold at least one item, or
            // setting it throws.
            comboBox5.SelectedIndex = 0;
            comboBox6.SelectedIndex = 0;
            comboBox7.SelectedIndex = 0;
            comboBox8.SelectedIndex = 0;
            comboBox9.SelectedIndex = 0;
            comboBox10.SelectedIndex = 0;
            comboBox11.SelectedIndex = 0;
            comboBox12.SelectedIndex = 0;
            comboBox13.SelectedIndex = 0;
            comboBox14.SelectedIndex = 0;
            comboBox15.SelectedIndex = 0;
            comboBox16.SelectedIndex = 0;
            comboBox17.SelectedIndex = 0;
            comboBox18.SelectedIndex = 0;
            // These index defaults sit after the null check, so a dialog opened with a null
            // DrawSource leaves comboBox2 and comboBox5 through comboBox19 with no selection made
            // by this method.
            comboBox19.SelectedIndex = 0;
            // Every symbology starts on "Manual". Only the block that matches the saved symbology
            // replaces it with the stored data source.
            cmb_linear_datasource.Text = "Manual";
            cmb_aztec_datashource.Text = "Manual";
            cmb_databar_datasource.Text = "Manual";
            cmb_datamatrix_datasource.Text = "Manual";
            cmb_maxicode_datasource.Text = "Manual";
            cmb_pdf_datasource.Text = "Manual";
            cmb_micr_datasource.Text = "Manual";
            cmb_qrcode_datasource.Text = "Manual";
            // The file names in the DataSet folder under the program directory are offered as data
            // sheets on every symbology tab. Each tab gets the same list, in the order GetFiles
            // returns it.
            if (Directory.Exists(Application.StartupPath + "\\DataSet"))
            {
                // Every file in the folder is listed, whatever its extension.
                DirectoryInfo di = new System.IO.DirectoryInfo(Application.StartupPath + "\\DataSet");
                // GetFiles with no arguments returns only the files directly inside DataSet, so
                // files in subfolders never appear. Each file adds one entry to all eight sheet
                // lists; with three files, every list gains three items. The lists are not cleared
                // first, so any items already present stay ahead of these.
                foreach (System.IO.FileInfo fi in di.GetFiles())
                {
                    // fi.Name holds the file name and extension without the folder, so the lists
                    // show bare names rather than full paths.
                    cmb_linear_datasheet.Items.Add(fi.Name);
                    cmb_aztec_datasheet.Items.Add(fi.Name);
                    cmb_databar_datasheet.Items.Add(fi.Name);
                    cmb_datamatrix_datasheet.Items.Add(fi.Name);
                    cmb_maxicode_datasheet.Items.Add(fi.Name);
                    cmb_pdfdatasheet.Items.Add(fi.Name);
                    cmb_qrcode_datasheet.Items.Add(fi.Name);
                    cmb_micr_datasheet.Items.Add(fi.Name);
                }
            }
            else
            {
                // With no folder, none of the sheet lists get items. Creating it now lets later
                // dialogs find it.
                Directory.CreateDirectory(Application.StartupPath + "\\DataSet");
            }
            // The stored rectangle is divided by 3.78 before it is shown. For example, X = 378
            // becomes 100 and X = 190 becomes 50, since 190 / 3.78 is about 50.26 and
            // Convert.ToInt32 rounds that.
            int rectx = Convert.ToInt32(_DrawSource.Rectangle.Location.X / 3.78D);
            // Same conversion for Y. Convert.ToInt32 of a double rounds to the nearest integer and
            // sends exact halves to the even neighbour, so a quotient of 2.5 would give 2 and 3.5
            // would give 4.
            int recty = Convert.ToInt32(_DrawSource.Rectangle.Location.Y / 3.78D);
            // Assigning Value to a NumericUpDown throws if the result falls outside the control's
            // Minimum and Maximum.
            nX.Value = rectx;
            // nX and nY are the only boxes that take rectx and recty directly. Every per-tab box
            // below copies their decimal Value, so all of them share the same rounded position.
            nY.Value = recty;
            // Each symbology tab has its own left and top boxes. All of them start from the same
            // converted position, so switching tabs does not move the object.
            qr_left.Value = nX.Value;
            // Each of these boxes checks its own Minimum and Maximum. A value that nX accepted can
            // still throw here if a tab box has a narrower range, and the load then stops before
            // the symbology settings.
            pdf_left.Value = nX.Value;
            micr_left.Value = nX.Value;
            Aztec_left.Value = nX.Value;
            databar_left.Value = nX.Value;
            datametrix_left.Value = nX.Value;
            maxicode_left.Value = nX.Value;
            micr_top.Value = nY.Value;
            maxicode_top.Value = nY.Value;
            pdf_top.Value = nY.Value;
            qr_top.Value = nY.Value;
            Aztec_top.Value = nY.Value;
            databar_top.Value = nY.Value;
            datametrix_top.Value = nY.Value;
            // The check box has the opposite meaning to Printthisobject: checked means the object
            // is not printed.
            checkBox7.Checked = !_DrawSource.Printthisobject;
            // Unlike checkBox7 above, the lock box is a direct copy of Islocked, with no
            // inversion.
            chk_lock.Checked = _DrawSource.Islocked;
            // Only the 2D and special symbologies have a case here. Each one loads its own group
            // of controls and checks RadioButton5; every other symbology falls to the default and
            // checks RadioButton4.
            switch (_DrawSource.Barcode_Symbology)
            {
                // Case labels are compared with exact, case-sensitive string equality. A stored
                // name that differs only in letter case or spacing matches nothing here and takes
                // the default branch, and so does a null name.
                case "Aztec Font":
                    // A null data source leaves the "Manual" default and an empty sheet. The sheet
                    // is only loaded together with a data source.
                    if (_DrawSource.Datasource != null)
                    {
                        // The Aztec source box has its own control name, but the value written
                        // into it is the object-wide Datasource field that every tab reads.
                        this.cmb_aztec_datashource.Text = this._DrawSource.Datasource;
                        // Only Datasource is tested for null before both fields are copied. A
                        // stored source with no sheet therefore writes whatever Datasheet holds
                        // into the sheet box.
                        this.cmb_aztec_datasheet.Text = this._DrawSource.Datasheet;
                    }
                    // BackcolorTransparent is one object-wide flag. Each symbology branch copies
                    // it into its own transparency box, and after the switch the linear box
                    // receives it as well, whatever the symbology.
                    this.chk_aztec.Checked = this._DrawSource.BackcolorTransparent;
                    // The name is written into comboBox4 and then SelectedIndex 0 is selected
                    // straight after, so the index decides what the box finally shows.
                    this.comboBox4.Text = this._DrawSource.Barcode_Symbology;
                    this.comboBox4.SelectedIndex = 0;
                    this.RadioButton5.Checked = true;
                    // Near maps to "Left" and Far maps to "Right". An alignment outside these
                    // three leaves the box unchanged.
                    switch (_DrawSource.Aztec_Barcode_footeralignment)
                    {
                        case StringAlignment.Center:
                            this.aztec_footer.Text = "Center";
                            break;
                        case StringAlignment.Near:
                            this.aztec_footer.Text = "Left";
                            break;
                        case StringAlignment.Far:
                            this.aztec_footer.Text = "Right";
                            break;
                    }
                    // The header alignment uses the same Center, Left and Right mapping as the
                    // footer above.
                    switch (_DrawSource.Aztec_Barcode_headeralignment)
                    {
                        case StringAlignment.Center:
                            this.aztec_header.Text = "Center";
                            break;
                        case StringAlignment.Near:
                            this.aztec_header.Text = "Left";
                            break;
                        case StringAlignment.Far:
                            this.aztec_header.Text = "Right";
                            break;
                    }
                    // An empty AztecValue leaves this box empty only until the sample-value step
                    // near the end of the method, which writes 123456789012 into an empty Aztec
                    // value box.
                    this.aztec_barcodevalue.Text = _DrawSource.AztecValue;
                    // The header box always shows "DEMO"; it does not come from the object.
                    this.aztec_barcodeheader.Text = "DEMO";
                    // The footer text comes from AztecFooter with no fallback, so an empty footer
                    // stays empty.
                    this.aztec_barcodefooter.Text = _DrawSource.AztecFooter;
                    // The message-append text is copied as stored; it is not checked or converted
                    // here.
                    this.aztec_messageappend.Text = _DrawSource.Aztec_Message_Append;
                    // Convert.ToDecimal throws on a value that cannot be parsed, and the Value
                    // assignment throws if the number is outside the control's range. Either way
                    // the load stops partway.
                    this.aztec_margin_header.Value = Convert.ToDecimal(_DrawSource.AztecBarcodeHeadermargin);
                    this.aztec_margin_footer.Value = Convert.ToDecimal(_DrawSource.AztecBarcodefootermargin);
                    this.aztec_marginupdown.Value = Convert.ToDecimal(_DrawSource.AztecBarcodetopmargin);
                    this.aztec_margin_leftright.Value = Convert.ToDecimal(_DrawSource.AztecBarcodeleftmargin);
                    // Only the four right-angle strings are recognised. Any other stored text
                    // leaves the orientation box as it was.
                    switch (_DrawSource.Aztec_Orientation)
                    {
                        case "0":
                            this.aztec_orientation.Text = "0";
                            break;
                        case "90":
                            this.aztec_orientation.Text = "90";
                            break;
                        case "180":
                            this.aztec_orientation.Text = "180";
                            break;
                        case "270":
                            this.aztec_orientation.Text = "270";
                            break;
                    }
                    // Both branches are written out, so a false flag actively unchecks the box and
                    // clears any checked state it started with.
                    if (_DrawSource.AztecHidebarcodeFooter == true)
                    {
                        this.aztec_hide_barcode_footer.Checked = true;
                    }
                    else
                    {
                        this.aztec_hide_barcode_footer.Checked = false;
                    }
                    // The header flag follows the same pattern: false explicitly unchecks the box.
                    if (_DrawSource.AztecHidebarcodeheader == true)
                    {
                        this.aztec_hide_barcodeheader.Checked = true;
                    }
                    else
                    {
                        this.aztec_hide_barcodeheader.Checked = false;
                    }
                    // Convert.ToInt32 throws when the stored symbol count is not a whole number.
                    this.aztec_number_of_symbols.Value = Convert.ToInt32(_DrawSource.Aztec_Number_of_symbols);
                    this.aztec_reader_initialization.Checked = _DrawSource.Aztecreader_initialization;
                    // The x-dimension box receives its value here and again two lines further on.
                    this.aztec_xdimention.Value = Convert.ToDecimal(_DrawSource.aztec_xdimention);
                    // This margin and the next were already set a few lines above, and the
                    // x-dimension is written once more after them. Assigning a NumericUpDown the
                    // value it already holds does not raise ValueChanged, so these repeats leave
                    // the boxes and any handlers where the first assignments put them.
                    this.aztec_margin_leftright.Value = Convert.ToDecimal(_DrawSource.AztecBarcodeleftmargin);
                    this.aztec_marginupdown.Value = Convert.ToDecimal(_DrawSource.AztecBarcodetopmargin);
                    this.aztec_xdimention.Value = Convert.ToDecimal(_DrawSource.aztec_xdimention);
                    // aztecbarcode1 takes its header and footer fonts straight from the object.
                    // Unlike the linear fonts near the end of the method, these are not skipped
                    // when null.
                    this.aztecbarcode1.CaptionFontAbove = _DrawSource.Aztec_Barcodeheaderfont;
                    this.aztecbarcode1.CaptionFontBelow = _DrawSource.Aztec_Barcodefooterfont;
                    // Bar, background and caption colours go onto aztecbarcode1 as stored. There
                    // is no Firstinput test here like the one that guards the linear colours.
                    this.aztecbarcode1.ForeColor = _DrawSource.Aztec_BarForeColor;
                    this.aztecbarcode1.BackColor = _DrawSource.Aztec_BarBackColor;
                    this.aztecbarcode1.CaptionTopColor = _DrawSource.Aztec_BarheaderColor;
                    this.aztecbarcode1.CaptionBottomColor = _DrawSource.Aztec_BarfooterColor;
                    // The same error correction level is set on the barcode control and on the
                    // numeric box, so the two start equal.
                    this.aztecbarcode1.ErrorCorrectionLevel = _DrawSource.Aztec_Ec_Level;
                    this.aztec_ec_level.Value = _DrawSource.Aztec_Ec_Level;
                    // aztecbarcode2 gets its look copied from aztecbarcode1, so aztecbarcode1 must
                    // be filled first.
                    this.aztecbarcode2.CaptionFontAbove = aztecbarcode1.CaptionFontAbove;
                    this.aztecbarcode2.CaptionFontBelow = aztecbarcode1.CaptionFontBelow;
                    this.aztecbarcode2.ForeColor = aztecbarcode1.ForeColor;
                    this.aztecbarcode2.BackColor = aztecbarcode1.BackColor;
                    this.aztecbarcode2.CaptionTopColor = aztecbarcode1.CaptionTopColor;
                    this.aztecbarcode2.CaptionBottomColor = aztecbarcode1.CaptionBottomColor;
                    // The Aztec preview is drawn here and then drawn again by the last switch of
                    // this method.
                    DRAW_Aztec_Image();
                    break;
                // All of these Databar names share one block and read everything from the object's
                // Databar member.
                case "Databar Font":
                case "Databar Code 128 Font":
                case "Databar Code 128 Set A Font":
                case "Databar Code 128 Set B Font":
                case "Databar Code 128 Set C Font":
                case "Databar Expanded Font":
                case "Databar Limited Font":
                case "Databar Stacked Font":
                case "Databar Stacked Omni Font":
                case "Databar Truncated Font":
                case "Databar EAN 13 Font":
                case "Databar EAN 8 Font":
                case "Databar MicroPDF417 Font":
                case "Databar PDF417 Font":
                case "Databar UPCA Font":
                case "Databar UPCE Font":
                    // No SelectedIndex follows in this branch, so the name written here is the
                    // last change this method makes to comboBox4 for Databar symbologies.
                    this.comboBox4.Text = this._DrawSource.Barcode_Symbology;
                    // The value box is filled from DatabarValue, a field of the object rather than
                    // of its Databar control. An empty value is replaced later by the sample
                    // number.
                    this.databar_value.Text = this._DrawSource.DatabarValue;
                    this.chk_databar_transparent.Checked = this._DrawSource.BackcolorTransparent;
                    // This uses the same null guard as the other branches: the sheet is copied
                    // only together with a non-null source.
                    if (_DrawSource.Datasource != null)
                    {
                        this.cmb_databar_datasource.Text = this._DrawSource.Datasource;
                        this.cmb_databar_datasheet.Text = this._DrawSource.Datasheet;
                    }
                    // Far maps to "Right" and Near maps to "Left", matching the Aztec mapping.
                    switch (_DrawSource.Databar.CaptionTopAlignment)
                    {
                        case StringAlignment.Center:
                            this.databar_header_alignment.Text = "Center";
                            break;
                        case StringAlignment.Far:
                            this.databar_header_alignment.Text = "Right";
                            break;
                        case StringAlignment.Near:
                            this.databar_header_alignment.Text = "Left";
                            break;
                    }
                    switch (_DrawSource.Databar.CaptionBottomAlignment)
                    {
                        case StringAlignment.Center:
                            this.databar_footer_alignment.Text = "Center";
                            break;
                        case StringAlignment.Far:
                            this.databar_footer_alignment.Text = "Right";
                            break;
                        case StringAlignment.Near:
                            this.databar_footer_alignment.Text = "Left";
                            break;
                    }
                    // The truncate flag is read from the Databar control's TruncatePDF417
                    // property.
                    this.databar_truncatepdf.Checked = this._DrawSource.Databar.TruncatePDF417;
                    // The library's rotation enum is turned into the degree text that the
                    // orientation box lists.
                    switch (_DrawSource.Databar.RotationAngle)
                    {
                        // A RotationAngle outside these four cases leaves the orientation box with
                        // the text it already had.
                        case IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.NoRotation:
                            this.databar_orientation.Text = "0";
                            break;
                        case IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.Rotate90Degrees:
                            this.databar_orientation.Text = "90";
                            break;
                        case IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.Rotate180Degrees:
                            this.databar_orientation.Text = "180";
                            break;
                        case IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.Rotate270Degrees:
                            this.databar_orientation.Text = "270";
                            break;
                    }
                    // This maps ecAuto to "0" and each level Ln to n + 1; for example L3 becomes
                    // "4". The text is overwritten later in this branch by the level's number.
                    switch (_DrawSource.Databar.PDFErrorCorrectionLevel)
                    {
                        case IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.ecAuto:
                            this.databar_pdf_ec_lavel.Text = "0";
                            break;
                        case IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.L0:
                            this.databar_pdf_ec_lavel.Text = "1";
                            break;
                        case IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.L1:
                            this.databar_pdf_ec_lavel.Text = "2";
                            break;
                        case IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.L2:
                            this.databar_pdf_ec_lavel.Text = "3";
                            break;
                        case IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.L3:
                            this.databar_pdf_ec_lavel.Text = "4";
                            break;
                        case IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.L4:
                            this.databar_pdf_ec_lavel.Text = "5";
                            break;
                        case IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.L5:
                            this.databar_pdf_ec_lavel.Text = "6";
                            break;
                        case IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.L6:
                            this.databar_pdf_ec_lavel.Text = "7";
                            break;
                        case IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.L7:
                            this.databar_pdf_ec_lavel.Text = "8";
                            break;
                    }
                    // A stored height of 0.98 or less is skipped and the box keeps its default.
                    if (_DrawSource.Databar.BarHeightCM > 0.98)
                        this.databar_Height.Value = Convert.ToDecimal(_DrawSource.Databar.BarHeightCM);
                    // This default is replaced by the stored grouping number as text.
                    this.databar_chargrouping.Text = _DrawSource.Databar.CharacterGrouping.ToString();
                    this.databar_barcode_header.Text = "DEMO";
                    this.databar_barcode_footer.Text = _DrawSource.Databar.CaptionBelow;
                    // CompositeData is copied as text with no check, so an empty string leaves the
                    // composite box empty.
                    this.databar_composite_data.Text = _DrawSource.Databar.CompositeData;
                    // Values are assigned without a cast, so they must already be numbers the
                    // NumericUpDown accepts and within its range.
                    this.databar_pdf_columns.Value = _DrawSource.Databar.PDFColumns;
                    // Rows follow the same rule as columns: the stored number must fit the box's
                    // range, or the assignment throws and the rest of the load is skipped.
                    this.databar_pdf_rows.Value = _DrawSource.Databar.PDFRows;
                    // This replaces the text set by the switch above with the level's number, the
                    // list item that OK reads back ("3" for L3).
                    this.databar_pdf_ec_lavel.Text = ((int)_DrawSource.Databar.PDFErrorCorrectionLevel).ToString();
                    // The PDF mode text comes from the object's DDatabarPDFMODE string rather than
                    // from a Databar property, so the box shows whatever text was saved.
                    this.databar_pdf_mode.Text = _DrawSource.DDatabarPDFMODE;
                    // Supplement separation has no threshold test, unlike height, width and most
                    // margins. Every stored value, including 0, is assigned and must lie within
                    // the box's range.
                    this.databar_supp_sepration.Value = Convert.ToDecimal(_DrawSource.Databar.SuppSeparationCM);
                    // Any text position other than Top leaves the box unchecked.
                    if (_DrawSource.Databar.ShowTextLocation == IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.Top)
                    {
                        this.databar_show_value_in_top.Checked = true;
                    }
                    else
                    {
                        this.databar_show_value_in_top.Checked = false;
                    }
                    // The check box means "hide", so it is the opposite of ShowText.
                    if (_DrawSource.Databar.ShowText == true)
                    {
                        this.databar_hide_barcode_value.Checked = false;
                    }
                    else
                    {
                        this.databar_hide_barcode_value.Checked = true;
                    }
                    // This replaces the default of 22 set at the start. A stored count of 8 shows
                    // "8", and the default survives only for non-Databar symbologies.
                    this.cmb_exp_sta_seg.Text = _DrawSource.Databar.ExpandedStackedSegments.ToString();
                    // The header and footer hide flags come from fields of the object, not from
                    // the Databar control.
                    this.databar_hide_barcode_header.Checked = this._DrawSource.Databar_Hideheader;
                    this.databar_hide_barcode_footer.Checked = this._DrawSource.Databar_HideFooter;
                    // The header is reset to "DEMO". The footer is reloaded from DatabarFooter,
                    // which replaces the caption set a few lines above.
                    this.databar_barcode_header.Text = "DEMO";
                    this.databar_barcode_footer.Text = this._DrawSource.DatabarFooter;
                    // The height is loaded again here with the same 0.98 guard, giving the same
                    // result as before.
                    if (_DrawSource.Databar.BarHeightCM > 0.98)
                        this.databar_Height.Value = Convert.ToDecimal(_DrawSource.Databar.BarHeightCM);
                    // The ratio is written as text with ToString and has no range check, because
                    // this box takes text rather than a NumericUpDown value.
                    this.databar_xtoyratio.Text = _DrawSource.Databar.XtoYRatio.ToString();
                    // Width and margins of 0.03 cm or less, and a text margin of 0.009 cm or less,
                    // are skipped so the defaults of those boxes stay.
                    if (_DrawSource.Databar.XDimensionCM > 0.03)
                        this.databar_width.Value = Convert.ToDecimal(_DrawSource.Databar.XDimensionCM);
                    // The footer margin is assigned without any threshold. A stored 0.02 is loaded
                    // as it is, while a top margin of 0.02 would be skipped.
                    this.databar_footer_margin.Value = Convert.ToDecimal(_DrawSource.Databar.CaptionBottomSpace);
                    // Worked case: a TopMarginCM of 0.03 fails the strict greater-than test and is
                    // skipped, while 0.05 passes and is converted to decimal for the box.
                    if (_DrawSource.Databar.TopMarginCM > 0.03)
                        this.databar_top_margin.Value = Convert.ToDecimal(_DrawSource.Databar.TopMarginCM);
                    // The left margin follows the same 0.03 cutoff.
                    if (_DrawSource.Databar.LeftMarginCM > 0.03)
                        this.databar_left_margin.Value = Convert.ToDecimal(_DrawSource.Databar.LeftMarginCM);
                    // The text margin uses a smaller cutoff: 0.009 is skipped and 0.01 is loaded.
                    if (_DrawSource.Databar.TextMarginCM > 0.009)
                        this.databar_text_margin.Value = Convert.ToDecimal(_DrawSource.Databar.TextMarginCM);
                    // These fields keep the loaded colours so the dialog can use them after
                    // loading.
                    this.databarcolcaptiontop = this._DrawSource.Databar.CaptionTopColor;
                    this.databarcolcaptionbottom = this._DrawSource.Databar.CaptionBottomColor;
                    this.databarcolfor = this._DrawSource.Databar.ForeColor;
                    this.databarcolval = this._DrawSource.Databar.TextFontColor;
                    this.databarcolback = this._DrawSource.Databar.BackColor;
                    // Databar1 is not swapped for the object's control, as happens in the
                    // DataMatrix, MaxiCode, QR and MICR branches. Only fonts and colours are
                    // copied, so Databar1 and _DrawSource.Databar stay separate instances.
                    this.Databar1.CaptionFontAbove = this._DrawSource.Databar.CaptionFontAbove;
                    this.Databar1.CaptionFontBelow = this._DrawSource.Databar.CaptionFontBelow;
                    this.Databar1.CaptionTopColor = this._DrawSource.Databar.CaptionTopColor;
                    this.Databar1.CaptionBottomColor = this._DrawSource.Databar.CaptionBottomColor;
                    this.Databar1.ForeColor = this._DrawSource.Databar.ForeColor;
                    this.Databar1.BackColor = this._DrawSource.Databar.BackColor;
                    this.Databar1.TextFontColor = this._DrawSource.Databar.TextFontColor;
                    // Databar2 gets its look copied from Databar1, which must be filled first.
                    this.Databar2.CaptionFontAbove = Databar1.CaptionFontAbove;
                    this.Databar2.CaptionFontBelow = Databar1.CaptionFontBelow;
                    this.Databar2.CaptionTopColor = Databar1.CaptionTopColor;
                    this.Databar2.CaptionBottomColor = Databar1.CaptionBottomColor;
                    this.Databar2.ForeColor = Databar1.ForeColor;
                    this.Databar2.BackColor = Databar1.BackColor;
                    this.Databar2.TextFontColor = Databar1.TextFontColor;
                    this.RadioButton5.Checked = true;
                    break;
                case "DataMatrix Font":
                    this.comboBox4.Text = _DrawSource.Barcode_Symbology;
                    this.chk_datamatrix.Checked = this._DrawSource.BackcolorTransparent;
                    if (_DrawSource.Datasource != null)
                    {
                        this.cmb_datamatrix_datasource.Text = this._DrawSource.Datasource;
                        this.cmb_datamatrix_datasheet.Text = this._DrawSource.Datasheet;
                    }
                    // The form's DataMatrix control is replaced with the object's own instance, so
                    // later changes to DataMatrixBarcode1 act on the object.
                    this.DataMatrixBarcode1 = this._DrawSource.DataMatrixBarcode;
                    // From here on, the DataMatrix values are read off the swapped-in control
                    // itself. DataToEncode, dimensions, rotation, encoding mode and preferred
                    // format all come from the object's DataMatrixBarcode.
                    this.datametrix_value.Text = DataMatrixBarcode1.DataToEncode;
                    this.datametrix_header.Text = "DEMO";
                    // Footer text and hide flags are the exception: they come from separate fields
                    // of the object, not from the control.
                    this.datametrix_footer.Text = this._DrawSource.DDatamatrix_Footer;
                    this.datametrix_header_hide.Checked = this._DrawSource.DDatamatrix_Hide_Header;
                    this.datametrix_hide_footer.Checked = this._DrawSource.DDatamatrix_Hide_Footer;
                    // These four sizes are read from the swapped control with no threshold test,
                    // unlike the Databar branch, so even a stored 0 is loaded.
                    this.datametrix_xdimention.Value = Convert.ToDecimal(DataMatrixBarcode1.XDimensionCM);
                    // The footer margin box reads CaptionBottomSpace, which carries no CM suffix
                    // unlike the other three sizes; it is converted to decimal the same way.
                    this.datametrix_footer_margin.Value = Convert.ToDecimal(DataMatrixBarcode1.CaptionBottomSpace);
                    this.datametrix_left_right_margin.Value = Convert.ToDecimal(DataMatrixBarcode1.LeftMarginCM);
                    this.datametrix_top_buttom_margin.Value = Convert.ToDecimal(DataMatrixBarcode1.TopMarginCM);
                    // Only the look is copied to the second DataMatrix control, not the data.
                    this.DataMatrixBarcode2.ForeColor = this.DataMatrixBarcode1.ForeColor;
                    this.DataMatrixBarcode2.BackColor = this.DataMatrixBarcode1.BackColor;
                    this.DataMatrixBarcode2.CaptionTopColor = this.DataMatrixBarcode1.CaptionTopColor;
                    this.DataMatrixBarcode2.CaptionBottomColor = this.DataMatrixBarcode1.CaptionBottomColor;
                    this.DataMatrixBarcode2.CaptionFontAbove = this.DataMatrixBarcode1.CaptionFontAbove;
                    this.DataMatrixBarcode2.CaptionFontBelow = this.DataMatrixBarcode1.CaptionFontBelow;
                    // DataMatrixBarcode2 also receives the value font, which the Aztec and Databar
                    // copies do not include.
                    this.DataMatrixBarcode2.Font = this.DataMatrixBarcode1.Font;
                    switch (DataMatrixBarcode1.RotationAngle)
                    {
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.NoRotation:
                            this.datametrix_orientation.Text = "0";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.Rotate90Degrees:
                            this.datametrix_orientation.Text = "90";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.Rotate180Degrees:
                            this.datametrix_orientation.Text = "180";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.Rotate270Degrees:
                            this.datametrix_orientation.Text = "270";
                            break;
                    }
                    // Only five encoding modes are recognised; any other mode leaves the text
                    // unchanged.
                    switch (DataMatrixBarcode1.EncodingMode)
                    {
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.Auto:
                            // The texts written here differ in case from one another, "AUTO" next
                            // to "Ascii" and "Base256", and the box receives them exactly as
                            // written.
                            this.datametrix_encodingmodes.Text = "AUTO";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.ASCII:
                            this.datametrix_encodingmodes.Text = "Ascii";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.BASE256:
                            this.datametrix_encodingmodes.Text = "Base256";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.C40:
                            this.datametrix_encodingmodes.Text = "C40";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.Text:
                            this.datametrix_encodingmodes.Text = "Text";
                            break;
                    }
                    // Each preferred format's enum name is shown as the same text. A format
                    // missing from this list leaves the box as it was.
                    switch (DataMatrixBarcode1.PreferredFormat)
                    {
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Auto:
                            // The format Auto is shown as "Auto", while the encoding mode Auto
                            // above is shown as "AUTO".
                            this.datamatrix_prefformat.Text = "Auto";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C104X104:
                            this.datamatrix_prefformat.Text = "C104X104";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C10X10:
                            this.datamatrix_prefformat.Text = "C10X10";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C120X120:
                            this.datamatrix_prefformat.Text = "C120X120";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C12X12:
                            this.datamatrix_prefformat.Text = "C12X12";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C12X26:
                            this.datamatrix_prefformat.Text = "C12X26";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C12X36:
                            this.datamatrix_prefformat.Text = "C12X36";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C132X132:
                            this.datamatrix_prefformat.Text = "C132X132";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C144X144:
                            this.datamatrix_prefformat.Text = "C144X144";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C14X14:
                            this.datamatrix_prefformat.Text = "C14X14";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C16X16:
                            this.datamatrix_prefformat.Text = "C16X16";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C16X36:
                            this.datamatrix_prefformat.Text = "C16X36";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C16X48:
                            this.datamatrix_prefformat.Text = "C16X48";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C18X18:
                            this.datamatrix_prefformat.Text = "C18X18";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C20X20:
                            this.datamatrix_prefformat.Text = "C20X20";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C22X22:
                            this.datamatrix_prefformat.Text = "C22X22";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C24X24:
                            this.datamatrix_prefformat.Text = "C24X24";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C26X26:
                            this.datamatrix_prefformat.Text = "C26X26";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C32X32:
                            this.datamatrix_prefformat.Text = "C32X32";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C36X36:
                            this.datamatrix_prefformat.Text = "C36X36";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C40X40:
                            this.datamatrix_prefformat.Text = "C40X40";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C44X44:
                            this.datamatrix_prefformat.Text = "C44X44";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C48X48:
                            this.datamatrix_prefformat.Text = "C48X48";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C52X52:
                            this.datamatrix_prefformat.Text = "C52X52";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C64X64:
                            this.datamatrix_prefformat.Text = "C64X64";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C72X72:
                            this.datamatrix_prefformat.Text = "C72X72";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C80X80:
                            this.datamatrix_prefformat.Text = "C80X80";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C88X88:
                            this.datamatrix_prefformat.Text = "C88X88";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C8X18:
                            this.datamatrix_prefformat.Text = "C8X18";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C8X32:
                            this.datamatrix_prefformat.Text = "C8X32";
                            break;
                        case IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C96X96:
                            this.datamatrix_prefformat.Text = "C96X96";
                            break;
                    }
                    // Footer and header alignment use the usual mapping here, Near to Left and Far
                    // to Right, unlike the MaxiCode branch below.
                    switch (DataMatrixBarcode1.CaptionBottomAlignment)
                    {
                        case StringAlignment.Far:
                            this.datametrix_align_footer.Text = "Right";
                            break;
                        case StringAlignment.Center:
                            this.datametrix_align_footer.Text = "Center";
                            break;
                        case StringAlignment.Near:
                            this.datametrix_align_footer.Text = "Left";
                            break;
                    }
                    switch (DataMatrixBarcode1.CaptionTopAlignment)
                    {
                        case StringAlignment.Near:
                            this.datametrix_align_header.Text = "Left";
                            break;
                        case StringAlignment.Far:
                            this.datametrix_align_header.Text = "Right";
                            break;
                        case StringAlignment.Center:
                            this.datametrix_align_header.Text = "Center";
                            break;
                    }
                    this.RadioButton5.Checked = true;
                    break;
                case "MaxiCode Font":
                    this.comboBox4.Text = _DrawSource.Barcode_Symbology;
                    if (_DrawSource.Datasource != null)
                    {
                        this.cmb_maxicode_datasource.Text = this._DrawSource.Datasource;
                        this.cmb_maxicode_datasheet.Text = this._DrawSource.Datasheet;
                    }
                    // The form's MaxiCode control becomes the object's own instance.
                    this.Maxicode1 = this._DrawSource.Maxicode;
                    // After the swap, the data to encode is read from the object's own MaxiCode
                    // control.
                    this.maxicode_value.Text = Maxicode1.DataToEncode;
                    // Country code and service class come from text fields of the object, not from
                    // the control, and are copied without checks.
                    this.maxicode_country_code.Text = _DrawSource.MMaxicode_Country_Code;
                    this.maxicode_service_class.Text = _DrawSource.MMaxicode_Service_Class;
                    this.maxicode_header.Text = "DEMO";
                    this.maxicode_footer.Text = _DrawSource.MMaxicode_Footer;
                    // Only back and fore colours are copied to Maxicode2. Unlike the other second
                    // controls, it gets no fonts or caption colours here.
                    this.Maxicode2.BackColor = this.Maxicode1.BackColor;
                    this.Maxicode2.ForeColor = this.Maxicode1.ForeColor;
                    // The transparency box is filled after the swap, from the object-wide flag.
                    this.chk_maxicode.Checked = this._DrawSource.BackcolorTransparent;
                    this.maxicode_hide_footer.Checked = this._DrawSource.MMaxicode_Hide_Footer;
                    this.maxicode_hide_header.Checked = this._DrawSource.MMaxicode_Hide_Header;
                    switch (Maxicode1.RotationAngle)
                    {
                        case IDAutomation.Windows.Forms.Maxicode.RotationAngles.NoRotation:
                            this.maxicode_orientaion.Text = "0";
                            break;
                        case IDAutomation.Windows.Forms.Maxicode.RotationAngles.Rotate90Degrees:
                            this.maxicode_orientaion.Text = "90";
                            break;
                        case IDAutomation.Windows.Forms.Maxicode.RotationAngles.Rotate180Degrees:
                            this.maxicode_orientaion.Text = "180";
                            break;
                        case IDAutomation.Windows.Forms.Maxicode.RotationAngles.Rotate270Degrees:
                            this.maxicode_orientaion.Text = "270";
                            break;
                    }
                    // This switch is reversed compared with the other tabs. The bottom alignment
                    // fills the header box and the top alignment fills the footer box, with Near
                    // shown as "Right" and Far as "Left".
                    switch (Maxicode1.CaptionBottomAlignment)
                    {
                        case StringAlignment.Center:
                            // Worked case: a bottom alignment of Near writes "Right" into the
                            // header box, and a top alignment of Far writes "Left" into the footer
                            // box.
                            this.maxicode_align_header.Text = "Center";
                            break;
                        case StringAlignment.Near:
                            this.maxicode_align_header.Text = "Right";
                            break;
                        case StringAlignment.Far:
                            this.maxicode_align_header.Text = "Left";
                            break;
                    }
                    switch (Maxicode1.CaptionTopAlignment)
                    {
                        case StringAlignment.Center:
                            this.maxicode_align_footer.Text = "Center";
                            break;
                        case StringAlignment.Near:
                            this.maxicode_align_footer.Text = "Right";
                            break;
                        case StringAlignment.Far:
                            this.maxicode_align_footer.Text = "Left";
                            break;
                    }
                    // The mode and zip code come from different places: the mode from the object's
                    // text property, the zip code from the MaxiCode control.
                    this.maxicode_encoding_modes.Text = this._DrawSource.MMaxicodemode;
                    this.maxicode_zip_code.Text = this.Maxicode1.ZipCode;
                    this.RadioButton5.Checked = true;
                    break;
                case "PDF417 Font":
                    this.comboBox4.Text = _DrawSource.Barcode_Symbology;
                    // PDF417 reads its value from PDF_DATA_TO_ENCODE on the object. The PDF417
                    // control itself is not swapped in.
                    this.pdf_value.Text = this._DrawSource.PDF_DATA_TO_ENCODE;
                    this.chk_pdf417.Checked = this._DrawSource.BackcolorTransparent;
                    if (_DrawSource.Datasource != null)
                    {
                        this.cmb_pdf_datasource.Text = this._DrawSource.Datasource;
                        this.cmb_pdfdatasheet.Text = this._DrawSource.Datasheet;
                    }
                    this.pdf_header.Text = "DEMO";
                    this.pdf_footer.Text = this._DrawSource.PPDF417_Footer;
                    this.pdf_hide_header.Checked = _DrawSource.PPDF417_Hide_Header;
                    this.pdf_hide_footer.Checked = _DrawSource.PPDF417_Hide_Footer;
                    // The XtoYRatio box takes a NumericUpDown value; the Databar XtoYRatio box
                    // takes text.
                    this.pdf_xtoyratio.Value = Convert.ToDecimal(_DrawSource.PDF417.XtoYRatio);
                    this.pdf_truncated.Checked = this._DrawSource.PDF417.Truncated;
                    // The "micro" controls are loaded from the MacroPDF properties.
                    this.pdf_enable_micro.Checked = this._DrawSource.PDF417.MacroPDFEnable;
                    // The file ID and segment index are turned into text with Convert.ToString and
                    // written without checks.
                    this.pdf_micro_pdf_id.Text = Convert.ToString(this._DrawSource.PDF417.MacroPDFFileID);
                    this.pdf_micro_pdf_segment_index.Text = Convert.ToString(this._DrawSource.PDF417.MacroPDFSegmentIndex);
                    this.pdf_micro_pdf_last_segment.Checked = this._DrawSource.PDF417.MacroPDFLastSegment;
                    // Rows, columns and the error correction level come from the object's own
                    // PDF417_ fields, not from the PDF417 control. They are assigned without
                    // conversion, so each must already be a value the box accepts.
                    this.pdf_rows.Value = _DrawSource.PDF417_PDFROWS;
                    this.pdf_columns.Value = _DrawSource.PDF417_PDFCOLUMNS;
                    this.pdf_ec_level.Value = _DrawSource.PDF417_PDFECLEVEL;
                    // Any mode other than Binary is shown as "Text".
                    if (_DrawSource.PDF417.PDFMode == IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.PDF417Modes.Binary)
                    {
                        this.pdf_pdf_mode.Text = "Binary";
                    }
                    else
                    {
                        this.pdf_pdf_mode.Text = "Text";
                    }
                    // The x-dimension and margins are converted to decimal with no threshold, so a
                    // stored 0 is loaded as 0.
                    this.pdf_xdimention.Value = Convert.ToDecimal(_DrawSource.PDF417.XDimensionCM);
                    this.pdf_top_buttom_margin.Value = Convert.ToDecimal(_DrawSource.PDF417.TopMarginCM);
                    this.pdf_left_right_margin.Value = Convert.ToDecimal(_DrawSource.PDF417.LeftMarginCM);
                    this.pdf_footer_margin.Value = Convert.ToDecimal(_DrawSource.PDF417.CaptionBottomSpace);
                    switch (_DrawSource.PDF417.CaptionTopAlignment)
                    {
                        case StringAlignment.Center:
                            this.pdf_align_header.Text = "Center";
                            break;
                        case StringAlignment.Near:
                            this.pdf_align_header.Text = "Left";
                            break;
                        case StringAlignment.Far:
                            this.pdf_align_header.Text = "Right";
                            break;
                    }
                    switch (_DrawSource.PDF417.CaptionBottomAlignment)
                    {
                        case StringAlignment.Center:
                            this.pdf_align_footer.Text = "Center";
                            break;
                        case StringAlignment.Near:
                            this.pdf_align_footer.Text = "Left";
                            break;
                        case StringAlignment.Far:
                            this.pdf_align_footer.Text = "Right";
                            break;
                    }
                    switch (_DrawSource.PDF417.RotationAngle)
                    {
                        case IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.NoRotation:
                            this.pdf_orientation.Text = "0";
                            break;
                        case IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.Rotate90Degrees:
                            this.pdf_orientation.Text = "90";
                            break;
                        case IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.Rotate180Degrees:
                            this.pdf_orientation.Text = "180";
                            break;
                        case IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.Rotate270Degrees:
                            this.pdf_orientation.Text = "270";
                            break;
                    }
                    // As with Databar1, the form keeps its own PDF417Barcode1 and takes only fonts
                    // and colours from the object; PDF417Barcode2 then copies them.
                    this.PDF417Barcode1.CaptionFontAbove = this._DrawSource.PDF417.CaptionFontAbove;
                    this.PDF417Barcode1.CaptionFontBelow = this._DrawSource.PDF417.CaptionFontBelow;
                    this.PDF417Barcode1.ForeColor = this._DrawSource.PDF417.ForeColor;
                    this.PDF417Barcode1.BackColor = this._DrawSource.PDF417.BackColor;
                    this.PDF417Barcode1.CaptionTopColor = this._DrawSource.PDF417.CaptionTopColor;
                    this.PDF417Barcode1.CaptionBottomColor = this._DrawSource.PDF417.CaptionBottomColor;
                    this.PDF417Barcode2.CaptionFontAbove = PDF417Barcode1.CaptionFontAbove;
                    this.PDF417Barcode2.CaptionFontBelow = PDF417Barcode1.CaptionFontBelow;
                    this.PDF417Barcode2.ForeColor = PDF417Barcode1.ForeColor;
                    this.PDF417Barcode2.BackColor = PDF417Barcode1.BackColor;
                    this.PDF417Barcode2.CaptionTopColor = PDF417Barcode1.CaptionTopColor;
                    this.PDF417Barcode2.CaptionBottomColor = PDF417Barcode1.CaptionBottomColor;
                    this.RadioButton5.Checked = true;
                    break;
                case "QR Code Font":
                    // The symbology name is written first and is then replaced by the index chosen
                    // a few lines below.
                    this.comboBox4.Text = _DrawSource.Barcode_Symbology;
                    this.chk_qrcode.Checked = this._DrawSource.BackcolorTransparent;
                    if (_DrawSource.Datasource != null)
                    {
                        this.cmb_qrcode_datasource.Text = this._DrawSource.Datasource;
                        this.cmb_qrcode_datasheet.Text = this._DrawSource.Datasheet;
                    }
                    // Selecting index 20 requires comboBox4 to hold at least 21 items, and the
                    // index decides what the box shows.
                    this.comboBox4.SelectedIndex = 20;
                    // The form's QR control becomes the object's own instance.
                    this.QRCODE1 = this._DrawSource.QRCODE1;
                    // QRCODE2 copies from QRCODE1 only after the swap, so it takes the object's
                    // fonts and colours rather than those the form started with.
                    this.QRCODE2.CaptionFontBelow = this.QRCODE1.CaptionFontBelow;
                    this.QRCODE2.CaptionFontAbove = this.QRCODE1.CaptionFontAbove;
                    this.QRCODE2.ForeColor = this.QRCODE1.ForeColor;
                    this.QRCODE2.BackColor = this.QRCODE1.BackColor;
                    this.QRCODE2.CaptionTopColor = this.QRCODE1.CaptionTopColor;
                    this.QRCODE2.CaptionBottomColor = this.QRCODE1.CaptionBottomColor;
                    switch (this.QRCODE1.CaptionTopAlignment)
                    {
                        case StringAlignment.Center:
                            this.qr_align_header.Text = "Center";
                            break;
                        case StringAlignment.Near:
                            this.qr_align_header.Text = "Left";
                            break;
                        case StringAlignment.Far:
                            this.qr_align_header.Text = "Right";
                            break;
                    }
                    switch (this.QRCODE1.CaptionBottomAlignment)
                    {
                        case StringAlignment.Center:
                            this.qr_align_footer.Text = "Center";
                            break;
                        case StringAlignment.Near:
                            this.qr_align_footer.Text = "Left";
                            break;
                        case StringAlignment.Far:
                            this.qr_align_footer.Text = "Right";
                            break;
                    }
                    // The value comes from DataToEncode on the swapped-in QRCODE1.
                    this.qrcode_value.Text = QRCODE1.DataToEncode;
                    this.qr_header.Text = "DEMO";
                    this.qr_footer.Text = this._DrawSource.QQrcode_Footer;
                    this.qr_hide_header.Checked = this._DrawSource.QQrcode_Hide_Header;
                    this.qr_hide_footer.Checked = this._DrawSource.QQRCode_Hide_Footer;
                    // Dimensions and margins are read from the swapped control and converted to
                    // decimal with no threshold test.
                    this.qr_xdimention.Value = Convert.ToDecimal(QRCODE1.XDimensionCM);
                    this.qr_topbuttom_margin.Value = Convert.ToDecimal(QRCODE1.TopMarginCM);
                    this.qr_left_right_margin.Value = Convert.ToDecimal(QRCODE1.LeftMarginCM);
                    this.qr_footer_margin.Value = Convert.ToDecimal(QRCODE1.CaptionBottomSpace);
                    switch (this.QRCODE1.RotationAngle)
                    {
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.NoRotation:
                            this.qr_orientation.Text = "0";
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.Rotate90Degrees:
                            this.qr_orientation.Text = "90";
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.Rotate180Degrees:
                            this.qr_orientation.Text = "180";
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.Rotate270Degrees:
                            this.qr_orientation.Text = "270";
                            break;
                    }
                    // This first switch sets index 0 for every mode. The next switch then sets the
                    // text that is actually shown.
                    switch (this.QRCODE1.EncodingMode)
                    {
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.ALPHANUMERIC:
                            this.qr_Encoding_modes.SelectedIndex = 0;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.BYTE:
                            this.qr_Encoding_modes.SelectedIndex = 0;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.NUMERIC:
                            this.qr_Encoding_modes.SelectedIndex = 0;
                            break;
                    }
                    switch (this.QRCODE1.EncodingMode)
                    {
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.ALPHANUMERIC:
                            this.qr_Encoding_modes.Text = "ALPHANUMERIC";
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.BYTE:
                            this.qr_Encoding_modes.Text = "BYTE";
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.NUMERIC:
                            this.qr_Encoding_modes.Text = "NUMERIC";
                            break;
                    }
                    // Each error correction level is shown as its own letter. A level outside
                    // these four leaves the box as it was.
                    switch (this.QRCODE1.ErrorCorrection)
                    {
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.Q:
                            this.qr_ec_lavel.Text = "Q";
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.H:
                            this.qr_ec_lavel.Text = "H";
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.L:
                            this.qr_ec_lavel.Text = "L";
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.M:
                            this.qr_ec_lavel.Text = "M";
                            break;
                    }
                    // The list holds Auto, then V01 to V40 without V17, in this order.
                    switch (this.QRCODE1.Version)
                    {
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.Auto:
                            // Auto selects index 0, and V01 to V16 each select the index equal to
                            // their number, so V07 selects 7.
                            this.qr_version.SelectedIndex = 0;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V01:
                            this.qr_version.SelectedIndex = 1;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V02:
                            this.qr_version.SelectedIndex = 2;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V03:
                            this.qr_version.SelectedIndex = 3;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V04:
                            this.qr_version.SelectedIndex = 4;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V05:
                            this.qr_version.SelectedIndex = 5;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V06:
                            this.qr_version.SelectedIndex = 6;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V07:
                            this.qr_version.SelectedIndex = 7;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V08:
                            this.qr_version.SelectedIndex = 8;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V09:
                            this.qr_version.SelectedIndex = 9;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V10:
                            this.qr_version.SelectedIndex = 10;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V11:
                            this.qr_version.SelectedIndex = 11;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V12:
                            this.qr_version.SelectedIndex = 12;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V13:
                            this.qr_version.SelectedIndex = 13;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V14:
                            this.qr_version.SelectedIndex = 14;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V15:
                            this.qr_version.SelectedIndex = 15;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V16:
                            this.qr_version.SelectedIndex = 16;
                            break;
                        // From here on, each index is one less than the version number because
                        // there is no V17 case: V18 selects 17 and V40 selects 39. A stored V17
                        // matches no case and leaves the selection as it was.
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V18:
                            this.qr_version.SelectedIndex = 17;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V19:
                            this.qr_version.SelectedIndex = 18;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V20:
                            this.qr_version.SelectedIndex = 19;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V21:
                            this.qr_version.SelectedIndex = 20;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V22:
                            this.qr_version.SelectedIndex = 21;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V23:
                            this.qr_version.SelectedIndex = 22;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V24:
                            this.qr_version.SelectedIndex = 23;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V25:
                            this.qr_version.SelectedIndex = 24;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V26:
                            this.qr_version.SelectedIndex = 25;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V27:
                            this.qr_version.SelectedIndex = 26;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V28:
                            this.qr_version.SelectedIndex = 27;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V29:
                            this.qr_version.SelectedIndex = 28;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V30:
                            this.qr_version.SelectedIndex = 29;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V31:
                            this.qr_version.SelectedIndex = 30;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V32:
                            this.qr_version.SelectedIndex = 31;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V33:
                            this.qr_version.SelectedIndex = 32;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V34:
                            this.qr_version.SelectedIndex = 33;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V35:
                            this.qr_version.SelectedIndex = 34;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V36:
                            this.qr_version.SelectedIndex = 35;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V37:
                            this.qr_version.SelectedIndex = 36;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V38:
                            this.qr_version.SelectedIndex = 37;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V39:
                            this.qr_version.SelectedIndex = 38;
                            break;
                        case IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V40:
                            this.qr_version.SelectedIndex = 39;
                            break;
                    }
                    this.RadioButton5.Checked = true;
                    break;
                case "MICR Font":
                    this.comboBox4.Text = _DrawSource.Barcode_Symbology;
                    if (_DrawSource.Datasource != null)
                    {
                        this.cmb_micr_datasource.Text = this._DrawSource.Datasource;
                        this.cmb_micr_datasheet.Text = this._DrawSource.Datasheet;
                    }
                    // Index 21 requires comboBox4 to hold at least 22 items.
                    this.comboBox4.SelectedIndex = 21;
                    // micr1 becomes the object's MIcrcontrol1 instance, so the value, intensity,
                    // spacing and rotation below all come from that control.
                    this.micr1 = this._DrawSource.MIcrcontrol1;
                    this.micr_barcode_value.Text = this.micr1.DataToEncode;
                    // The list is Maximum (Heavy), Nominal (Normal), Minimum (Low).
                    switch (this.micr1.PrintIntensity)
                    {
                        // Worked case: Normal selects index 1, Low index 2 and Heavy index 0. Any
                        // other intensity leaves the selection unchanged.
                        case IDAutomation.Windows.Forms.MICR.PrintCharacterIntensities.Normal:
                            this.micr_print_intensity.SelectedIndex = 1;
                            break;
                        case IDAutomation.Windows.Forms.MICR.PrintCharacterIntensities.Low:
                            this.micr_print_intensity.SelectedIndex = 2;
                            break;
                        case IDAutomation.Windows.Forms.MICR.PrintCharacterIntensities.Heavy:
                            this.micr_print_intensity.SelectedIndex = 0;
                            break;
                    }
                    // Character spacing is converted to decimal and must fit the box's range.
                    this.micr_character_spacing.Value = Convert.ToDecimal(this.micr1.CharacterSpacing);
                    switch (this.micr1.RotationAngle)
                    {
                        case IDAutomation.Windows.Forms.MICR.RotationAngles.NoRotation:
                            this.micr_orientation.Text = "0";
                            break;
                        case IDAutomation.Windows.Forms.MICR.RotationAngles.Rotate90Degrees:
                            this.micr_orientation.Text = "90";
                            break;
                        case IDAutomation.Windows.Forms.MICR.RotationAngles.Rotate180Degrees:
                            this.micr_orientation.Text = "180";
                            break;
                        case IDAutomation.Windows.Forms.MICR.RotationAngles.Rotate270Degrees:
                            this.micr_orientation.Text = "270";
                            break;
                    }
                    // The MICR branch sets no transparency, header, footer or font controls; it
                    // loads only value, intensity, spacing and rotation.
                    this.RadioButton5.Checked = true;
                    break;
                // Linear symbologies and unknown names check RadioButton4. Their settings are read
                // from the shared fields below.
                default:
                    // Nothing else is loaded in this branch. The shared linear fields after the
                    // switch are filled for every symbology, the 2D ones included.
                    RadioButton4.Checked = true;
                    break;
            }
            // Only the linear names get the stored data source here; the other symbologies loaded
            // theirs in the switch above.
            if (_DrawSource.Datasource != null)
            {
                // This switch runs only when Datasource is not null. With a null source, the
                // linear boxes keep "Manual" and an empty sheet.
                switch (_DrawSource.Barcode_Symbology)
                {
                    case "Codabar Font":
                    case "Code 11 Font":
                    case "Code 128 Font":
                    case "Code 128 SET A Font":
                    case "Code 128 SET B Font":
                    case "Code 128 SET C Font":
                    case "Code 39 Font":
                    case "Code 93 Font":
                    case "Code39 Full ASCII Font":
                    case "EAN13 Font":
                    case "EAN8 Font":
                    case "Industrial 2 of 5 Font":
                    case "Interleaved 2 of 5 Font":
                    case "ISBN 13 Font":
                    case "ITF-14 Font":
                    case "LOGMARS Font":
                    case "MSI Plessey Font":
                    case "Planet Font":
                    case "Postnet Font":
                    case "Standard 2 of 5 Font":
                    // Telepen and USS-93 are listed without the " Font" suffix that the other
                    // names carry, so only those exact strings match.
                    case "Telepen":
                    case "UCC/EAN-128 Font":
                    case "UPCA Font":
                    case "UPCE Font":
                    case "USPS Sack Label Font":
                    case "USPS Tray Label Font":
                    case "USS-93":
                        this.cmb_linear_datasource.Text = _DrawSource.Datasource;
                        this.cmb_linear_datasheet.Text = _DrawSource.Datasheet;
                        break;
                }
            }
            // The transparency flag is copied to the linear box whatever the symbology is.
            chk_transparent_linier.Checked = this._DrawSource.BackcolorTransparent;
            // A null alignment falls back to "Center"; otherwise the saved text is shown as it is.
            if (_DrawSource.Barcode_footeralignment == null)
            {
                Cmb_AlignValue.Text = "Center";
            }
            else
            {
                // A non-null alignment is written as stored, so an empty string leaves the box
                // empty instead of falling back to Center.
                Cmb_AlignValue.Text = _DrawSource.Barcode_footeralignment;
            }
            if (_DrawSource.Barcode_headeralignment == null)
            {
                comboBoxAlign.Text = "Center";
            }
            else
            {
                // The header alignment box follows the same rule.
                comboBoxAlign.Text = _DrawSource.Barcode_headeralignment;
            }
            // The footer text is copied with no null fallback, unlike the fields around it.
            TextBox9.Text = _DrawSource.Barcodefooter;
            // The DataMatrix group is placed again at groupBox3's location, the same spot set at
            // the start.
            Group_DataMatrix.Location = groupBox3.Location;
            // When no height is stored, the box shows idauto1's current height. Only a stored
            // height is also pushed onto idauto2.
            if (_DrawSource.Barcodeheight == null)
            {
                // With no stored height, idauto1's BarHeightCM is shown and idauto2 is left as it
                // is.
                TextBox5.Text = this.idauto1.BarHeightCM;
            }
            else
            {
                TextBox5.Text = _DrawSource.Barcodeheight;
                // A stored height is shown in the box and also pushed onto idauto2, but not onto
                // idauto1.
                idauto2.BarHeightCM = _DrawSource.Barcodeheight;
            }
            if (_DrawSource.Barcodewidth == null)
            {
                // The width box works like the height box, but a stored width is never copied onto
                // idauto1 or idauto2 here.
                TextBox4.Text = this.idauto1.XDimensionCM;
            }
            else
            {
                // A stored width string goes into the box unchanged, with no numeric check.
                TextBox4.Text = _DrawSource.Barcodewidth;
            }
            // Missing margins fall back to "0.2". Missing bearers fall back to "0", the ratio to
            // "2" and the grouping to "0".
            if (_DrawSource.Barcodetopmargin == null)
            {
                // Worked case: a null top margin shows "0.2", while an empty string is not null
                // and is shown empty.
                TextBox7.Text = "0.2";
            }
            else
            {
                TextBox7.Text = _DrawSource.Barcodetopmargin;
            }
            if (_DrawSource.Barcodeleftmargin == null)
            {
                TextBox6.Text = "0.2";
            }
            else
            {
                TextBox6.Text = _DrawSource.Barcodeleftmargin;
            }
            if (_DrawSource.Barcodevaluemargin == null)
            {
                Text_Margin.Text = "0.2";
            }
            else
            {
                Text_Margin.Text = _DrawSource.Barcodevaluemargin;
            }
            if (_DrawSource.Barcodeheadermargin == null)
            {
                header_mar.Text = "0.2";
            }
            else
            {
                header_mar.Text = _DrawSource.Barcodeheadermargin;
            }
            if (_DrawSource.Barcodefootermargin == null)
            {
                footer_mar.Text = "0.2";
            }
            else
            {
                footer_mar.Text = _DrawSource.Barcodefootermargin;
            }
            if (_DrawSource.Bearer_Horizon == null)
            {
                berarer_hor.Text = "0";
            }
            else
            {
                berarer_hor.Text = _DrawSource.Bearer_Horizon;
            }
            if (_DrawSource.BearerVertical == null)
            {
                barar_verti.Text = "0";
            }
            else
            {
                barar_verti.Text = _DrawSource.BearerVertical;
            }
            if (_DrawSource.Nerrow_Ration == null)
            {
                bartowidth.Text = "2";
            }
            else
            {
                bartowidth.Text = _DrawSource.Nerrow_Ration;
            }
            if (_DrawSource.Character_Grouping == null)
            {
                char_group.Text = "0";
            }
            else
            {
                char_group.Text = _DrawSource.Character_Grouping;
            }
            if (_DrawSource.Barcodeangle == null)
            {
                ComboBox1.Text = "0";
            }
            else
            {
                // ComboBox1 was set to "0" at the start; this branch replaces that with the stored
                // angle text.
                ComboBox1.Text = _DrawSource.Barcodeangle;
            }
            // An empty symbology name selects "Codabar Font". A null name is not caught by this
            // test and goes to the else branch.
            if (_DrawSource.Barcode_Symbology == "")
            {
                comboBox3.Text = "Codabar Font";
            }
            else
            {
                // comboBox3 receives every non-empty name, 2D or linear; a null name reaches this
                // line too.
                comboBox3.Text = _DrawSource.Barcode_Symbology;
                // Names outside this list, including the Databar and other 2D names, leave tbText
                // as it was.
                switch (_DrawSource.Barcode_Symbology)
                {
                    case "Codabar Font":
                    case "Code 11 Font":
                    case "Code 128 Font":
                    case "Code 128 SET A Font":
                    case "Code 128 SET B Font":
                    case "Code 128 SET C Font":
                    case "Code 39 Font":
                    case "Code 93 Font":
                    case "Code39 Full ASCII Font":
                    case "EAN13 Font":
                    case "EAN8 Font":
                    case "Industrial 2 of 5 Font":
                    case "Interleaved 2 of 5 Font":
                    case "ISBN 13 Font":
                    case "ITF-14 Font":
                    case "LOGMARS Font":
                    case "MSI Plessey Font":
                    case "Planet Font":
                    case "Postnet Font":
                    case "Standard 2 of 5 Font":
                    case "Telepen":
                    case "UCC/EAN-128 Font":
                    case "UPCA Font":
                    case "UPCE Font":
                    case "USPS Sack Label Font":
                    case "USPS Tray Label Font":
                    case "USS-93":
                        // Only linear symbologies take their text from Value; the 2D ones loaded
                        // theirs from their own properties above.
                        this.tbText.Text = this._DrawSource.Value;
                        break;
                }
            }
            // These three check boxes are copied directly for every symbology, with no null or
            // Firstinput test.
            this.checkBox6.Checked = _DrawSource.Show_value_in_top;
            CheckBox1.Checked = _DrawSource.Barcodeaddchecksum;
            CheckBox2.Checked = _DrawSource.Barcodeshowchecksum;
            // Null fonts are skipped so the controls keep the fonts they already have.
            if (_DrawSource.Barcodefooterfont != null)
            {
                // Each stored font is applied to both linear preview controls at once, keeping
                // idauto1 and idauto2 in step.
                idauto1.CaptionFontBelow = _DrawSource.Barcodefooterfont;
                idauto2.CaptionFontBelow = _DrawSource.Barcodefooterfont;
            }
            if (_DrawSource.Barcodeheaderfont != null)
            {
                idauto1.CaptionFontAbove = _DrawSource.Barcodeheaderfont;
                idauto2.CaptionFontAbove = _DrawSource.Barcodeheaderfont;
            }
            if (_DrawSource.Barcodevaluefont != null)
            {
                idauto1.Font = _DrawSource.Barcodevaluefont;
                idauto2.Font = _DrawSource.Barcodevaluefont;
            }
            // Colours and hide flags are applied only when Firstinput is true; otherwise the
            // controls keep their designer colours.
            if (_DrawSource.Firstinput == true)
            {
                // Both linear preview controls receive the same five colours, so the two previews
                // match.
                idauto1.BackColor = _DrawSource.BarBackColor;
                idauto2.BackColor = _DrawSource.BarBackColor;
                idauto1.CaptionBottomColor = _DrawSource.BarfooterColor;
                idauto2.CaptionBottomColor = _DrawSource.BarfooterColor;
                idauto1.CaptionTopColor = _DrawSource.BarheaderColor;
                idauto2.CaptionTopColor = _DrawSource.BarheaderColor;
                idauto1.ForeColor = _DrawSource.BarForeColor;
                idauto2.ForeColor = _DrawSource.BarForeColor;
                idauto1.TextFontColor = _DrawSource.BarValueColor;
                idauto2.TextFontColor = _DrawSource.BarValueColor;
                if (_DrawSource.HidebarcodeFooter == true)
                {
                    // Hiding the footer empties idauto1's caption. Hiding the header sets it to
                    // "DEMO". Hiding the value turns ShowText off.
                    idauto1.CaptionBelow = "";
                    // When the footer flag is false, only the box is unchecked and idauto1's
                    // caption is left as it was; only the true branch changes the caption.
                    checkBox5.Checked = true;
                }
                else
                {
                    checkBox5.Checked = false;
                }
                if (_DrawSource.Hidebarcodeheader == true)
                {
                    // Hiding the header writes "DEMO" into the caption rather than clearing it.
                    // Only idauto1 is changed, not idauto2.
                    idauto1.CaptionAbove = "DEMO";
                    checkBox3.Checked = true;
                }
                else
                {
                    checkBox3.Checked = false;
                }
                if (_DrawSource.Hidebarcodevalue == true)
                {
                    // Only idauto1's ShowText follows the flag; idauto2 is not touched here.
                    idauto1.ShowText = false;
                    checkBox4.Checked = true;
                }
                else
                {
                    idauto1.ShowText = true;
                    checkBox4.Checked = false;
                }
                // This draws the linear preview early. The final switch draws again for the
                // current symbology.
                DRAW_LINEAR_Image();
            }
            // Empty values get a sample number so each preview has something to encode. The
            // DataMatrix and QR value boxes are not given one.
            if (aztec_barcodevalue.Text == "")
            {
                // Worked case: for a QR object, the Aztec, Databar, MaxiCode, PDF417 and MICR
                // value boxes are usually empty, so each ends the load holding 123456789012 even
                // though only the QR tab was loaded.
                aztec_barcodevalue.Text = "123456789012";
            }
            if (databar_value.Text == "")
            {
                databar_value.Text = "123456789012";
            }
            if (maxicode_value.Text == "")
            {
                maxicode_value.Text = "123456789012";
            }
            if (pdf_value.Text == "")
            {
                pdf_value.Text = "123456789012";
            }
            if (micr_barcode_value.Text == "")
            {
                // These tests match only an exact empty string, so a value made of spaces is kept.
                micr_barcode_value.Text = "123456789012";
            }
            // The final draw happens after all controls are filled, so the preview matches the
            // loaded settings. Unknown names draw the linear preview.
            switch (_DrawSource.Barcode_Symbology)
            {
                // The Aztec preview was already drawn inside its branch. It is drawn again here
                // after the sample-value step, which may have filled an empty Aztec value.
                case "Aztec Font":
                    DRAW_Aztec_Image();
                    break;
                case "Databar Font":
                case "Databar Code 128 Font":
                case "Databar Code 128 Set A Font":
                case "Databar Code 128 Set B Font":
                case "Databar Code 128 Set C Font":
                case "Databar Expanded Font":
                case "Databar Limited Font":
                case "Databar Stacked Font":
                case "Databar Stacked Omni Font":
                case "Databar Truncated Font":
                case "Databar EAN 13 Font":
                case "Databar EAN 8 Font":
                case "Databar MicroPDF417 Font":
                case "Databar PDF417 Font":
                case "Databar UPCA Font":
                case "Databar UPCE Font":
                    DRAW_Databar_Image();
                    break;
                case "DataMatrix Font":
                    DRAW_Datamatrix_Image();
                    break;
                case "MaxiCode Font":
                    Draw_Maxicode_Image();
                    break;
                case "QR Code Font":
                    DRAW_QR_Image();
                    break;
                case "PDF417 Font":
                    DRAW_PDF417_Image();
                    break;
                case "MICR Font":
                    Draw_Micr_Image();
                    break;
                // Empty, null and unrecognised names all reach the default, because a null string
                // matches no case label, so the linear preview is drawn for them.
                default:
                    DRAW_LINEAR_Image();
                    break;
            }
            // Set last, so code that checks atonload knows loading has finished; an early return
            // or an exception leaves it false.
            atonload = true;
        }
    }
}
