/*
 * Takes the barcode editor's confirmed input and turns it into a configured barcode control, a
 * rendered image and a matching set of stored properties on _DrawSource. btOk_Click first rejects
 * a blank value for some fixed-length linear fonts. It then branches on comboBox4.Enabled: the 2D
 * branch runs one switch case per symbology, and the linear branch works from comboBox3 and
 * idauto1. Most cases follow the same order: validate the value, resolve the data-set binding, set
 * the control's properties, read its IndependentEMF, and store symbology, position, Rectangle and
 * Ibarcode on _DrawSource. Only a path that reaches its end sets DialogResult to OK and marks
 * Document dirty. Every early return leaves the form open. The form fields tempimage and
 * tempheight are overwritten by several 2D cases.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IDAutomation.Windows.Forms.MICRControl;

namespace PBarcode.Objects.Editors
{
    public partial class FrmBarCodeEditor : System.Windows.Forms.Form, IDrawObjectEditor
	{
        
        /// <summary>
        /// Confirm handler for the editor. It checks the input for the chosen symbology, copies the
        /// settings onto that symbology's control and onto _DrawSource, and sets DialogResult to OK
        /// only when every step succeeds. Any early return leaves the dialog open so the user can
        /// correct the input.
        /// </summary>
        private void btOk_Click(object sender, System.EventArgs e)
		{
            // Anything thrown below and not caught by an inner handler ends here as one generic
            // message. Because DialogResult is then never set, the dialog stays open.
            try
            {
                


                // RadioButton4 selects the linear mode. In that mode, a blank value is rejected up
                // front only for the fixed-length retail and postal fonts listed below. Other
                // linear fonts go on to validate_text further down.
                if ((RadioButton4.Checked == true))
                {
                    // Trim makes a value of only spaces count as blank.
                    if ((tbText.Text.Trim() == ""))
                    {
                        // The case labels must match comboBox3's item text exactly. A font that is
                        // not listed here skips this early check.
                        switch (comboBox3.Text)
                        {
                            // These stacked labels share one body, so a blank value for any of
                            // these nine fonts gets the same warning. The body ends in a return,
                            // which meets C#'s rule that a switch section may not fall through. A
                            // blank value for any other linear font passes this check and is
                            // judged later by validate_text.
                            case "USPS Sack Label Font":
                            case "USPS Tray Label Font":
                            case "UPCE Font":
                            case "UPCA Font":
                            case "Telepen":
                            case "ITF-14 Font":
                            case "ISBN 13 Font":
                            case "EAN8 Font":
                            case "EAN13 Font":

                                // MessageBox.Show is modal and blocks until the user closes the
                                // warning. Only after that do the tab change and the focus call
                                // below run, so the user reads the message before the field is
                                // highlighted.
                                MessageBox.Show("Barcode Value can not leave blank.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Switches to the linear tab's second page so the empty field is
                                // visible before it gets focus.
                                Tab_linear.SelectedIndex = 1;
                                // Focus is requested after the tab page holding tbText has been
                                // selected. WinForms refuses focus to a control that is not
                                // visible, so calling it before the tab switch could leave the
                                // caret elsewhere.
                                tbText.Focus();
                                // Nothing on _DrawSource has been touched before this point.
                                // Returning here leaves the edited object exactly as it was and
                                // skips the DialogResult assignment, so the dialog stays open.
                                return;
                        }
                    }
                }
                // The enabled state of comboBox4 decides between the 2D path and the linear path.
                // The two paths write different _DrawSource members.
                if ((comboBox4.Enabled == true))
                {
                    // Each case label must match a comboBox4 item exactly. If no case matches,
                    // nothing is configured, yet the code after the switch still locks the object
                    // and returns OK.
                    switch (comboBox4.Text)
                    {
                        // In this case most settings are written twice, once to aztecbarcode1 and
                        // once to a matching Aztec_ member on _DrawSource. Adding an Aztec option
                        // normally means keeping both writes in step. The other 2D cases store far
                        // fewer fields on _DrawSource.
                        case "Aztec Font":

                            // Validation runs before the data-set prompt, so an invalid manual
                            // value is rejected even when a data set will supply the values.
                            if ((this.Validation_For_2D(comboBox4.Text, aztec_barcodevalue.Text) == false))
                            {
                                // The Asterisk icon shows this as an information message. Control
                                // then moves the Aztec tab to its page at index 1 and returns
                                // before any property or binding is written.
                                MessageBox.Show("Invalid Barcode Value.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Switching to index 1 brings that page forward so the user can
                                // see what to change. Unlike the linear blank-value check, the
                                // Aztec path does not move keyboard focus.
                                tab_aztec.SelectedIndex = 1;
                                return;
                            }
                            // Index 1 of the data-source combo means "take values from a data
                            // set". Any other index clears Datasource and Datasheet, so the object
                            // no longer keeps an old binding.
                            if (this.cmb_aztec_datashource.SelectedIndex == 1)
                            {
                                // A data-set source without a sheet would leave nothing to
                                // iterate, so it is refused before _DrawSource is touched.
                                if (this.cmb_aztec_datasheet.Text == "")
                                {
                                    // This message is shared word for word by every data-set check
                                    // in the method. Only the tab that is switched afterwards
                                    // tells the user which symbology raised it.
                                    MessageBox.Show("Please select data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									tab_aztec.SelectedIndex=1;
                                    return;
                                }
                                // Datasource and Datasheet are written before the Yes/No prompt.
                                // Answering No returns with both values already stored on
                                // _DrawSource, although the dialog is not confirmed.
                                this._DrawSource.Datasource = this.cmb_aztec_datashource.Text;
                                // Datasheet stores the sheet combo's visible text, not its index.
                                // The same text is what gets compared against "" in the check just
                                // above.
                                this._DrawSource.Datasheet = this.cmb_aztec_datasheet.Text;
                                // The verbatim string keeps its embedded line break, so the
                                // question appears on its own line under the explanation. This
                                // prompt runs on every OK click while a data set is chosen, even
                                // if the user accepted it earlier.
                                if ((MessageBox.Show(@"This feature allows you to generate the series of values provided in selected data set. Software automatically skips those values that are not supported by selected barcode fonts.
Do you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                                    DialogResult.No))
                                {
                                    // Answering No keeps the dialog open. The next OK click
                                    // repeats the validation, the sheet check and this prompt from
                                    // the start.
                                    return;
                                }
                            }
                            else
                            {
                                // null, not an empty string, marks "no data set". Every case in
                                // the method clears the binding with null, so code reading
                                // Datasource can test for null alone.
                                this._DrawSource.Datasource = null;
                                this._DrawSource.Datasheet = null;
                            }
                            // SelectedIndex 0, 1 and 2 map to Near, Center and Far. Near is the
                            // left edge in left-to-right text. An index of -1 (nothing selected)
                            // leaves the previous alignment on both the control and _DrawSource.
                            switch (this.aztec_header.SelectedIndex)
                            {
                                // Index 0 writes Near to both the control's top caption and the
                                // stored header alignment. That keeps the value saved on
                                // _DrawSource identical to what aztecbarcode1 renders into its
                                // EMF.
                                case 0:
                                    aztecbarcode1.CaptionTopAlignment = StringAlignment.Near;
                                    this._DrawSource.Aztec_Barcode_headeralignment = StringAlignment.Near;
                                    break;

                                // Index 1 centres the header caption. The same enum value is
                                // stored, so the control and _DrawSource agree.
                                case 1:
                                    aztecbarcode1.CaptionTopAlignment = StringAlignment.Center;
                                    this._DrawSource.Aztec_Barcode_headeralignment = StringAlignment.Center;
                                    break;

                                // Index 2 puts the header at the far edge, which is the right side
                                // in left-to-right text.
                                case 2:
                                    aztecbarcode1.CaptionTopAlignment = StringAlignment.Far;
                                    this._DrawSource.Aztec_Barcode_headeralignment = StringAlignment.Far;
                                    break;
                            }
                            // The footer combo uses the same 0, 1, 2 mapping as the header. It
                            // writes CaptionBottomAlignment and Aztec_Barcode_footeralignment, and
                            // an index of -1 again leaves both as they were.
                            switch (this.aztec_footer.SelectedIndex)
                            {
                                case 0:
                                    aztecbarcode1.CaptionBottomAlignment = StringAlignment.Near;
                                    this._DrawSource.Aztec_Barcode_footeralignment = StringAlignment.Near;
                                    break;

                                case 1:
                                    aztecbarcode1.CaptionBottomAlignment = StringAlignment.Center;
                                    this._DrawSource.Aztec_Barcode_footeralignment = StringAlignment.Center;
                                    break;

                                case 2:
                                    aztecbarcode1.CaptionBottomAlignment = StringAlignment.Far;
                                    this._DrawSource.Aztec_Barcode_footeralignment = StringAlignment.Far;
                                    break;
                            }
                            // The orientation combo holds degree strings. Any other text keeps the
                            // control's current rotation and leaves Aztec_Orientation unchanged.
                            switch (this.aztec_orientation.Text)
                            {
                                // The labels are exact strings. "90" matches, but text with a
                                // degree sign or a leading space matches nothing and keeps the
                                // earlier rotation.
                                case "0":
                                    aztecbarcode1.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Rotation0;
                                    // The stored orientation is the degree string, not the
                                    // control's enum member. "0" is stored as "0", and the other
                                    // three branches follow the same pattern.
                                    this._DrawSource.Aztec_Orientation = "0";
                                    break;

                                case "90":
                                    aztecbarcode1.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Rotation90;
                                    this._DrawSource.Aztec_Orientation = "90";
                                    break;

                                case "180":
                                    aztecbarcode1.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Rotation180;
                                    this._DrawSource.Aztec_Orientation = "180";
                                    break;

                                case "270":
                                    aztecbarcode1.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Rotation270;
                                    this._DrawSource.Aztec_Orientation = "270";
                                    break;
                            }
                            // The value is stored on _DrawSource and given to the control from the
                            // same text box. The EMF read near the end of the case encodes this
                            // text together with every setting made in between.
                            this._DrawSource.AztecValue = this.aztec_barcodevalue.Text;
                            aztecbarcode1.DataToEncode = this.aztec_barcodevalue.Text;
                            // Convert.ToInt32 on a decimal rounds half to even, so a value of 2.5
                            // would become 2. NumericUpDown values are normally whole numbers
                            // here.
                            this._DrawSource.Aztec_Ec_Level = Convert.ToInt32(this.aztec_ec_level.Value);
                            // Both calls convert the same NumericUpDown value in the same way, so
                            // the control and Aztec_Ec_Level always get the same integer, e.g. 23.
                            aztecbarcode1.ErrorCorrectionLevel = Convert.ToInt32(this.aztec_ec_level.Value);
                            this._DrawSource.AztecHeader = this.aztec_barcodeheader.Text;
                            // The caption drawn above the barcode is a fixed string, while the
                            // header text the user typed goes only into AztecHeader on
                            // _DrawSource.
                            aztecbarcode1.CaptionAbove = "DEMO";
                            // AztecFooter stores the footer text before any hide step. If the
                            // footer is hidden later, only the control's caption is blanked and
                            // the stored text stays.
                            this._DrawSource.AztecFooter = this.aztec_barcodefooter.Text;
                            aztecbarcode1.CaptionBelow = this.aztec_barcodefooter.Text;
                            // Message append text is passed to the control and stored without any
                            // check in this method. Any limit on it is left to the control.
                            this._DrawSource.Aztec_Message_Append = this.aztec_messageappend.Text;
                            aztecbarcode1.MessageAppend = this.aztec_messageappend.Text;
                            // Size and margin values are passed to the control as strings built
                            // from the decimal values, e.g. 0.03 becomes "0.03". The text follows
                            // the current culture's decimal separator.
                            aztecbarcode1.XDimensionCM = this.aztec_xdimention.Value.ToString();
                            this._DrawSource.aztec_xdimention = this.aztec_xdimention.Value.ToString();
                            // TopMarginCM comes from aztec_marginupdown and LeftMarginCM from
                            // aztec_margin_leftright. Each value goes to the control and then to
                            // its _DrawSource field, as a pair built from the same decimal.
                            aztecbarcode1.TopMarginCM = this.aztec_marginupdown.Value.ToString();
                            this._DrawSource.AztecBarcodetopmargin = this.aztec_marginupdown.Value.ToString();
                            aztecbarcode1.LeftMarginCM = this.aztec_margin_leftright.Value.ToString();
                            this._DrawSource.AztecBarcodeleftmargin = this.aztec_margin_leftright.Value.ToString();
                            // The caption spacing uses the same string conversion.
                            // CaptionBottomSpace comes from aztec_margin_footer and
                            // CaptionTopSpace from aztec_margin_header.
                            aztecbarcode1.CaptionBottomSpace = this.aztec_margin_footer.Value.ToString();
                            this._DrawSource.AztecBarcodefootermargin = this.aztec_margin_footer.Value.ToString();
                            aztecbarcode1.CaptionTopSpace = this.aztec_margin_header.Value.ToString();
                            this._DrawSource.AztecBarcodeHeadermargin = this.aztec_margin_header.Value.ToString();
                            // When the background is not transparent, a control that is still
                            // transparent from an earlier edit is reset to White. This keeps the
                            // stored colour and the BackcolorTransparent flag consistent with each
                            // other.
                            if ((this.chk_aztec.Checked == true))
                            {
                                // Choosing transparency stores Transparent as the background
                                // colour too, so Aztec_BarBackColor and BackcolorTransparent
                                // cannot disagree for this object.
                                this._DrawSource.Aztec_BarBackColor = Color.Transparent;
                                this.aztecbarcode1.BackColor = Color.Transparent;
                                this._DrawSource.BackcolorTransparent = true;
                            }
                            else
                            {
                                if ((this.aztecbarcode1.BackColor == Color.Transparent))
                                {
                                    this._DrawSource.Aztec_BarBackColor = Color.White;
                                    this.aztecbarcode1.BackColor = Color.White;
                                }
                                else
                                {
                                    // A background that is already opaque is copied from the
                                    // control unchanged. This method never reads a colour from an
                                    // input, so it keeps whatever colour the control held when OK
                                    // was pressed.
                                    this._DrawSource.Aztec_BarBackColor = this.aztecbarcode1.BackColor;
                                }
                                this._DrawSource.BackcolorTransparent = false;
                            }
                            // No foreground or caption colour is set in this method. The stored
                            // values are whatever aztecbarcode1 holds at this point.
                            this._DrawSource.Aztec_BarForeColor = this.aztecbarcode1.ForeColor;
                            this._DrawSource.Aztec_BarheaderColor = this.aztecbarcode1.CaptionTopColor;
                            this._DrawSource.Aztec_BarfooterColor = this.aztecbarcode1.CaptionBottomColor;
                            // The font objects are stored on _DrawSource first. The control then
                            // receives new Font instances that have the same name, size and style.
                            this._DrawSource.Aztec_Barcodeheaderfont = this.aztecbarcode1.CaptionFontAbove;
                            this._DrawSource.Aztec_Barcodefooterfont = this.aztecbarcode1.CaptionFontBelow;
                            // Only Name, Size and Style are carried over. The Font(string, float,
                            // FontStyle) constructor measures size in points, so a caption font
                            // created in another unit would change its rendered size here.
                            this.aztecbarcode1.CaptionFontAbove = new Font(this.aztecbarcode1.CaptionFontAbove.Name, this.aztecbarcode1.CaptionFontAbove.Size, this.aztecbarcode1.CaptionFontAbove.Style); ;
                            this.aztecbarcode1.CaptionFontBelow = new Font(this.aztecbarcode1.CaptionFontBelow.Name, this.aztecbarcode1.CaptionFontBelow.Size, this.aztecbarcode1.CaptionFontBelow.Style); ;
                            // With the header hidden, the caption above is still set to the fixed
                            // string rather than cleared. The footer, by contrast, is cleared when
                            // it is hidden.
                            if ((this.aztec_hide_barcodeheader.Checked == true))
                            {
                                this._DrawSource.AztecHidebarcodeheader = true;
                                this.aztecbarcode1.CaptionAbove = "DEMO";
                            }
                            else
                            {
                                this._DrawSource.AztecHidebarcodeheader = false; ;
                            }
                            if ((this.aztec_hide_barcode_footer.Checked == true))
                            {
                                // Only the control's caption is cleared. AztecFooter already holds
                                // the footer text, and AztecHidebarcodeFooter records that it
                                // should not be drawn.
                                this._DrawSource.AztecHidebarcodeFooter = true;
                                this.aztecbarcode1.CaptionBelow = "";
                            }
                            else
                            {
                                this._DrawSource.AztecHidebarcodeFooter = false;
                            }
                            // Both branches write the control and _DrawSource, so unchecking the
                            // box turns reader initialization off on both, rather than leaving a
                            // value from an earlier confirm.
                            if ((this.aztec_reader_initialization.Checked == true))
                            {
                                aztecbarcode1.ReaderInitialization = true;
                                this._DrawSource.Aztecreader_initialization = true;
                            }
                            else
                            {
                                aztecbarcode1.ReaderInitialization = false;
                                this._DrawSource.Aztecreader_initialization = false;
                            }
                            // Scales the position fields by 3.78 to get drawing units, e.g. 10
                            // becomes 37.8. Convert.ToInt32 later rounds this to 38. Midpoints
                            // round to even, so 12.5 becomes 12.
                            double aztec_barcode_top = (Convert.ToDouble(this.Aztec_top.Value) * 3.78);
                            // The left position uses the same 3.78 factor as the top. Both stay
                            // doubles here and are rounded only when the Rectangle is built, e.g.
                            // 4 becomes 15.12 and then 15.
                            double aztec_barcode_left = (Convert.ToDouble(this.Aztec_left.Value) * 3.78);
                            // checkBox7 is inverted. When it is checked, the object is marked not
                            // to print.
                            this._DrawSource.Printthisobject = !(this.checkBox7.Checked);
                            // The control gets the symbol count as an int. _DrawSource stores the
                            // decimal's ToString text, which follows the current culture's number
                            // format.
                            aztecbarcode1.NumberOfSymbols = Convert.ToInt32(this.aztec_number_of_symbols.Value);
                            this._DrawSource.Aztec_Number_of_symbols = this.aztec_number_of_symbols.Value.ToString();
                            
                            // Barcode_Symbology receives the literal case label, the same text
                            // comboBox4 showed, so the stored name matches the switch that
                            // selected this case.
                            this._DrawSource.Barcode_Symbology = "Aztec Font";
                            // The rectangle's size comes from the control's rendered EMF, so every
                            // property that affects rendering has to be set before this line.
                            // Setting one afterwards would leave the stored bounds out of date.
                            this._DrawSource.Rectangle = new Rectangle(Convert.ToInt32(aztec_barcode_left), Convert.ToInt32(aztec_barcode_top), this.aztecbarcode1.IndependentEMF.Width, this.aztecbarcode1.IndependentEMF.Height);
                            // The Aztec control is handed to _DrawSource after Rectangle has been
                            // measured from its EMF.
                            this._DrawSource.AztecBarcode = this.aztecbarcode1;
                            // Ibarcode holds the rendered image itself, while AztecBarcode holds
                            // the control. Later changes to the control do not update this stored
                            // image.
                            this._DrawSource.Ibarcode = this.aztecbarcode1.IndependentEMF;
                            break;

                        // Each of these sixteen labels also has its own entry in the SymbologyID
                        // switch below. Removing or renaming one here without doing the same there
                        // would leave SymbologyID at its earlier value.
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
                            // One case handles every DataBar variant. The exact comboBox4 text
                            // then chooses the SymbologyID in the nested switch below.
                            if ((this.Validation_For_2D(comboBox4.Text, this.databar_value.Text) == false))
                            {
                                // A failed check shows the message, moves the DataBar tab to index
                                // 1 and, unlike the other 2D cases, also focuses databar_value.
                                MessageBox.Show("Invalid Barcode Value.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                tab_databar.SelectedIndex = 1;
                                this.databar_value.Focus();
                                return;
                            }
                            // As in Aztec, index 1 of the DataBar source combo means a data set.
                            // The sheet text must not be empty, and any other index clears the
                            // binding.
                            if (this.cmb_databar_datasource.SelectedIndex == 1)
                            {
                                if (this.cmb_databar_datasheet.Text == "")
                                {
                                    MessageBox.Show("Please select data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.tab_databar.SelectedIndex = 1;
                                    return;
                                }
                                // The DataBar source and sheet texts are stored before the
                                // confirmation prompt, so answering No keeps them on _DrawSource
                                // just as in Aztec.
                                this._DrawSource.Datasource = this.cmb_databar_datasource.Text;
                                this._DrawSource.Datasheet = this.cmb_databar_datasheet.Text;
                                if ((MessageBox.Show(@"This feature allows you to generate the series of values provided in selected data set. Software automatically skips those values that are not supported by selected barcode fonts.
Do you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                                    DialogResult.No))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                this._DrawSource.Datasource = null;
                                this._DrawSource.Datasheet = null;
                            }
                            // The plain Code 128 entry does not set Code128Set, so it keeps
                            // whatever set the control already had. That may be a set chosen in an
                            // earlier edit.
                            switch (this.comboBox4.Text)
                            {
                                case "Databar Font":
                                    // The plain "Databar Font" entry selects the RSSStandard
                                    // symbology. The other entries pick their own member of the
                                    // same enum.
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSSStandard;
                                    break;

                                case "Databar Code 128 Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.Code128;
                                    break;

                                // Each of the three set-specific entries sets the symbology to
                                // Code128 and then fixes the character set explicitly.
                                case "Databar Code 128 Set A Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.Code128;
                                    Databar1.Code128Set = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Code128CharacterSets.SetA;
                                    break;

                                case "Databar Code 128 Set B Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.Code128;
                                    Databar1.Code128Set = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Code128CharacterSets.SetB;
                                    break;

                                case "Databar Code 128 Set C Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.Code128;
                                    Databar1.Code128Set = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Code128CharacterSets.SetC;
                                    break;

                                case "Databar Expanded Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSSExpanded;
                                    break;

                                case "Databar Limited Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSSLimited;
                                    break;

                                case "Databar Stacked Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSSStacked;
                                    break;

                                case "Databar Stacked Omni Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSSStackedOmnidirection;
                                    break;

                                case "Databar Truncated Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSSTruncated;
                                    break;

                                // The DataBar control also produces EAN, UPC and PDF417 symbols.
                                // The only thing that tells them apart is the SymbologyID chosen
                                // here.
                                case "Databar EAN 13 Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.EAN13;
                                    break;

                                case "Databar EAN 8 Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.EAN8;
                                    break;

                                case "Databar MicroPDF417 Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.MicroPDF417;
                                    break;

                                case "Databar PDF417 Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.PDF417;
                                    break;

                                case "Databar UPCA Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.UPCA;
                                    break;

                                case "Databar UPCE Font":
                                    Databar1.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.UPCE;
                                    break;
                            }
                            // An empty composite field turns composite mode off. CompositeData is
                            // still assigned further down whether or not the field is empty.
                            if ((this.databar_composite_data.Text != ""))
                            {
                                // Composite mode is switched on before CompositeData is written.
                                // Both depend only on whether databar_composite_data has text.
                                Databar1.IsComposite = true;
                                Databar1.CompositeData = this.databar_composite_data.Text;
                            }
                            else
                            {
                                Databar1.IsComposite = false;
                            }

                            // Convert.ToInt32 throws FormatException on non-numeric text. The
                            // outer catch turns that into the generic invalid-input message.
                            Databar1.CharacterGrouping = Convert.ToInt32(this.databar_chargrouping.Text);
                            // DataBar alignment is written only to Databar1. Unlike Aztec, no
                            // header or footer alignment field on _DrawSource is set in this case.
                            switch (this.databar_header_alignment.SelectedIndex)
                            {
                                case 0:
                                    Databar1.CaptionTopAlignment = StringAlignment.Near;
                                    break;

                                case 1:
                                    Databar1.CaptionTopAlignment = StringAlignment.Center;
                                    break;

                                case 2:
                                    Databar1.CaptionTopAlignment = StringAlignment.Far;
                                    break;
                            }
                            switch (this.databar_footer_alignment.SelectedIndex)
                            {
                                case 0:
                                    Databar1.CaptionBottomAlignment = StringAlignment.Near;
                                    break;

                                case 1:
                                    Databar1.CaptionBottomAlignment = StringAlignment.Center;
                                    break;

                                case 2:
                                    Databar1.CaptionBottomAlignment = StringAlignment.Far;
                                    break;
                            }
                            // Rotation is also set only on Databar1. No orientation string is
                            // stored on _DrawSource for DataBar.
                            switch (this.databar_orientation.Text)
                            {
                                case "0":
                                    Databar1.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.Rotation0;
                                    break;

                                case "90":
                                    Databar1.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.Rotation90;
                                    break;

                                case "180":
                                    Databar1.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.Rotation180;
                                    break;

                                case "270":
                                    Databar1.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.Rotation270;
                                    break;
                            }
                            // Columns, rows and ratio are taken from the numeric controls here and
                            // set again further down. The later assignments are the ones that take
                            // effect.
                            Databar1.PDFColumns = (int)this.databar_pdf_columns.Value;
                            Databar1.PDFRows = (int)this.databar_pdf_rows.Value;
                            // An (int) cast on a decimal truncates toward zero, so a ratio of 3.9
                            // becomes 3 here. Convert.ToInt32 rounds instead, and that is what the
                            // later Text-based parse of this value uses.
                            Databar1.XtoYRatio = (int)this.databar_xtoyratio.Value;
                            // The PDF error-correction text must be "0" to "8". Any other text
                            // leaves the previous level in place.
                            switch (this.databar_pdf_ec_lavel.Text)
                            {
                                case "0":
                                    // The error-correction labels are the digits 0 to 8, each
                                    // mapped to the Level member with the same number. "9" or an
                                    // empty combo matches nothing.
                                    Databar1.PDFErrorCorrectionLevel = IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.Level0;
                                    break;

                                case "1":
                                    Databar1.PDFErrorCorrectionLevel = IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.Level1;
                                    break;

                                case "2":
                                    Databar1.PDFErrorCorrectionLevel = IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.Level2;
                                    break;

                                case "3":
                                    Databar1.PDFErrorCorrectionLevel = IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.Level3;
                                    break;

                                case "4":
                                    Databar1.PDFErrorCorrectionLevel = IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.Level4;
                                    break;

                                case "5":
                                    Databar1.PDFErrorCorrectionLevel = IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.Level5;
                                    break;

                                case "6":
                                    Databar1.PDFErrorCorrectionLevel = IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.Level6;
                                    break;

                                case "7":
                                    Databar1.PDFErrorCorrectionLevel = IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.Level7;
                                    break;

                                case "8":
                                    Databar1.PDFErrorCorrectionLevel = IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels.Level8;
                                    break;
                            }
                            // The same truncating cast is used again, so 4.0 and 4.9 both give 4
                            // columns. The result equals the first PDFColumns assignment.
                            Databar1.PDFColumns = (int)this.databar_pdf_columns.Value;
                            // The PDF mode uses the MicroPDF417 compaction enum for all DataBar
                            // variants. Text that is not listed leaves the mode unchanged.
                            switch (this.databar_pdf_mode.Text)
                            {
                                case "Numeric":
                                    Databar1.PDFMode = IDAutomation.Windows.Forms.Databar_Barcode.MicroPDF417.MicroPDF417_CompactionModes.Numeric;
                                    break;

                                case "Text":
                                    Databar1.PDFMode = IDAutomation.Windows.Forms.Databar_Barcode.MicroPDF417.MicroPDF417_CompactionModes.Text;
                                    break;

                                case "Binary":
                                    Databar1.PDFMode = IDAutomation.Windows.Forms.Databar_Barcode.MicroPDF417.MicroPDF417_CompactionModes.Binary;
                                    break;
                            }
                            // Parsing the segment count throws if the combo text is empty or not
                            // numeric.
                            Databar1.ExpandedStackedSegments = Convert.ToInt32(this.cmb_exp_sta_seg.Text);
                            // TruncatePDF417 follows its checkbox on every confirm, whichever
                            // DataBar variant is selected.
                            Databar1.TruncatePDF417 = this.databar_truncatepdf.Checked;
                            // Convert.ToSingle turns each decimal into a float, e.g. 0.1 into the
                            // nearest float, which is close to but not exactly one tenth.
                            Databar1.CaptionTopSpace = Convert.ToSingle(this.databar_header_margin.Value);
                            Databar1.CaptionBottomSpace = Convert.ToSingle( this.databar_footer_margin.Value);
                            Databar1.TopMarginCM = Convert.ToSingle(this.databar_top_margin.Value);
                            Databar1.LeftMarginCM = Convert.ToSingle(this.databar_left_margin.Value);
                            // The top caption gets the fixed string, as in Aztec. The bottom
                            // caption takes the text typed in databar_barcode_footer.
                            Databar1.CaptionAbove = "DEMO";
                            Databar1.CaptionBelow = this.databar_barcode_footer.Text;
                            // The value to encode is written after the layout settings and before
                            // the EMF is read at the transparency step.
                            Databar1.DataToEncode = this.databar_value.Text;
                            Databar1.CompositeData = this.databar_composite_data.Text;
                            // ShowText is the opposite of the hide checkbox, and both branches
                            // write it. A value hidden in an earlier edit is shown again once the
                            // box is cleared.
                            if ((this.databar_hide_barcode_value.Checked == true))
                            {
                                Databar1.ShowText = false;
                            }
                            else
                            {
                                Databar1.ShowText = true;
                            }
                            // The checkbox picks Above or Below for the human-readable text. The
                            // Expanded override right after can change that choice back to Below.
                            if ((this.databar_show_value_in_top.Checked == true))
                            {
                                Databar1.ShowTextLocation = IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.Above;
                            }
                            else
                            {
                                Databar1.ShowTextLocation = IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.Below;
                            }
                            // Expanded always places its human-readable text below the bars,
                            // overriding the "show value on top" checkbox.
                            if ((this.comboBox4.Text == "Databar Expanded Font"))
                            {
                                Databar1.ShowTextLocation = IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.Below;
                            }
                            // These values are parsed from the Text of the controls, which
                            // replaces the Value-based assignments made earlier. An empty or
                            // non-numeric text throws FormatException, which reaches the outer
                            // catch.
                            Databar1.XtoYRatio = Convert.ToInt32(this.databar_xtoyratio.Text);
                            // Convert.ToSingle(string) parses with the current culture. Where the
                            // decimal separator is a comma, "0.5" fails to parse and the outer
                            // catch shows the generic message.
                            Databar1.BarHeightCM =Convert.ToSingle( this.databar_Height.Text);
                            Databar1.XDimensionCM =Convert.ToSingle( this.databar_width.Text);
                            Databar1.TopMarginCM = Convert.ToSingle(this.databar_top_margin.Text);
                            Databar1.LeftMarginCM =Convert.ToSingle(this.databar_left_margin.Text);
                            // TextMarginCM is set only from Text. No Value-based assignment for it
                            // appears earlier in this case.
                            Databar1.TextMarginCM = Convert.ToSingle(this.databar_text_margin.Text);
                            Databar1.CaptionTopSpace = Convert.ToSingle(this.databar_header_margin.Text);
                            Databar1.CaptionBottomSpace = Convert.ToSingle(this.databar_footer_margin.Text);
                            // Uses the same 3.78 scale as the other symbologies, e.g. 5 becomes
                            // 18.9, which rounds to 19.
                            double databar_top = (Convert.ToDouble(this.databar_top.Value) * 3.78);
                            double databar_left = (Convert.ToDouble(this.databar_left.Value) * 3.78);
                            // The caption fonts are rebuilt from their own name, size and style
                            // just before the transparency step and the EMF read, so the render
                            // uses these new instances.
                            Databar1.CaptionFontAbove = new Font(Databar1.CaptionFontAbove.Name, Databar1.CaptionFontAbove.Size, Databar1.CaptionFontAbove.Style); ;
                            Databar1.CaptionFontBelow = new Font(Databar1.CaptionFontBelow.Name, Databar1.CaptionFontBelow.Size, Databar1.CaptionFontBelow.Style); ;
                            // The DataBar transparency step sets only the flag on _DrawSource.
                            // Unlike Aztec, no background colour member is stored for this
                            // symbology.
                            if ((this.chk_databar_transparent.Checked == true))
                            {
                                this.Databar1.BackColor = Color.Transparent;
                                this._DrawSource.BackcolorTransparent = true;
                            }
                            else
                            {
                                if ((this.Databar1.BackColor == Color.Transparent))
                                {
                                    // A control left transparent by an earlier edit is reset to
                                    // White, so unchecking transparency does not leave a
                                    // see-through background.
                                    this.Databar1.BackColor = Color.White;
                                }
                                this._DrawSource.BackcolorTransparent = false;
                            }
                            // Reading IndependentEMF renders the symbol using the settings made so
                            // far. The transparency change just above is already applied to it.
                            this.tempimage = Databar1.IndependentEMF;
                            // tempheight records the height of the EMF just read. tempimage and
                            // tempheight are form fields set by the DataBar, DataMatrix, MaxiCode,
                            // PDF417 and QR cases, not by Aztec, MICR or the linear path.
                            this.tempheight = Databar1.IndependentEMF.Height;
                            // Barcode_Symbology stores comboBox4's text here, because one case
                            // covers sixteen names. The other cases store their single literal
                            // label.
                            this._DrawSource.Barcode_Symbology = this.comboBox4.Text;
                            // The PDF mode is stored as its combo text, such as "Numeric", "Text"
                            // or "Binary". Text that matched no case is stored as it is.
                            this._DrawSource.DDatabarPDFMODE = this.databar_pdf_mode.Text;
                            this._DrawSource.DatabarValue = this.databar_value.Text;
                            // Databar1 is given to _DrawSource before the hide steps below change
                            // its captions.
                            this._DrawSource.Databar = Databar1;
                            // The header stored on _DrawSource is the fixed string rather than any
                            // text the user entered.
                            this._DrawSource.DatabarHeader = "DEMO";
                            if ((this.databar_hide_barcode_header.Checked == true))
                            {
                                Databar1.CaptionAbove = "DEMO";
                            }
                            // The footer is saved before the hide step clears it, so the stored
                            // text survives and only the control's caption is blanked.
                            this._DrawSource.DatabarFooter = Databar1.CaptionBelow;
                            if ((this.databar_hide_barcode_footer.Checked == true))
                            {
                                Databar1.CaptionBelow = "";
                            }
                            this._DrawSource.Printthisobject = !(this.checkBox7.Checked);
                            // Both hide flags are stored straight from their checkboxes, after the
                            // captions on the control have been adjusted.
                            this._DrawSource.Databar_HideFooter = this.databar_hide_barcode_footer.Checked;
                            this._DrawSource.Databar_Hideheader = this.databar_hide_barcode_header.Checked;
                            // Unlike the other 2D cases, this one does not set BarcodeLocation.
                            // Only Rectangle carries the position.
                            this._DrawSource.Rectangle = new Rectangle(Convert.ToInt32(databar_left), Convert.ToInt32(databar_top), Databar1.IndependentEMF.Width, Databar1.IndependentEMF.Height);
                            // Ibarcode is read after the footer may have been cleared, so it
                            // reflects the hide setting. tempimage, read earlier, still shows the
                            // footer.
                            this._DrawSource.Ibarcode = Databar1.IndependentEMF;
                            break;

                        case "DataMatrix Font":
                            // DataMatrix does not call Validation_For_2D. Invalid data surfaces
                            // only if rendering throws, in which case the outer catch shows the
                            // generic message.
                            if (this.cmb_datamatrix_datasource.SelectedIndex == 1)
                            {
                                // The DataMatrix sheet check and prompt run first in this case,
                                // since it has no value validation ahead of them.
                                if (this.cmb_datamatrix_datasheet.Text == "")
                                {
                                    MessageBox.Show("Please select data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.tab_datamatrix.SelectedIndex = 1;
                                    return;
                                }
                                this._DrawSource.Datasource = this.cmb_datamatrix_datasource.Text;
                                this._DrawSource.Datasheet = this.cmb_datamatrix_datasheet.Text;
                                if ((MessageBox.Show(@"This feature allows you to generate the series of values provided in selected data set. Software automatically skips those values that are not supported by selected barcode fonts.
Do you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                                    DialogResult.No))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                this._DrawSource.Datasource = null;
                                this._DrawSource.Datasheet = null;
                            }
                            // The resolution is always set to 300 dpi before rendering.
                            DataMatrixBarcode1.Resolution = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.Resolutions.dpi300;
                            DataMatrixBarcode1.DataToEncode = this.datametrix_value.Text;
                            // The top caption is the fixed string. The bottom caption takes
                            // datametrix_footer as typed.
                            DataMatrixBarcode1.CaptionAbove = "DEMO";
                            DataMatrixBarcode1.CaptionBelow = this.datametrix_footer.Text;
                            // Caption fonts are rebuilt from name, size and style before the
                            // alignment and size settings, so the EMF reads below use the new
                            // instances.
                            DataMatrixBarcode1.CaptionFontAbove = new Font(this.DataMatrixBarcode1.CaptionFontAbove.Name, this.DataMatrixBarcode1.CaptionFontAbove.Size, this.DataMatrixBarcode1.CaptionFontAbove.Style); ;
                            DataMatrixBarcode1.CaptionFontBelow = new Font(this.DataMatrixBarcode1.CaptionFontBelow.Name, this.DataMatrixBarcode1.CaptionFontBelow.Size, this.DataMatrixBarcode1.CaptionFontBelow.Style); ;
                            // The DataMatrix alignment combos hold words, not indexes: "Left" is
                            // Near and "Right" is Far. Any other text keeps the current alignment.
                            switch (this.datametrix_align_footer.Text)
                            {
                                case "Center":
                                    DataMatrixBarcode1.CaptionBottomAlignment = StringAlignment.Center;
                                    break;

                                case "Left":
                                    DataMatrixBarcode1.CaptionBottomAlignment = StringAlignment.Near;
                                    break;

                                case "Right":
                                    DataMatrixBarcode1.CaptionBottomAlignment = StringAlignment.Far;
                                    break;
                            }
                            // Rotation is matched against the four degree strings, as in the other
                            // cases. Any other text keeps the earlier angle.
                            switch (this.datametrix_orientation.Text)
                            {
                                case "0":
                                    DataMatrixBarcode1.RotationAngle = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.Rotation0;
                                    break;

                                case "90":
                                    DataMatrixBarcode1.RotationAngle = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.Rotation90;
                                    break;

                                case "180":
                                    DataMatrixBarcode1.RotationAngle = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.Rotation180;
                                    break;

                                case "270":
                                    DataMatrixBarcode1.RotationAngle = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.Rotation270;
                                    break;
                            }
                            // The header alignment uses the same word mapping as the footer switch
                            // above and is written only to the control.
                            switch (this.datametrix_align_header.Text)
                            {
                                case "Center":
                                    DataMatrixBarcode1.CaptionTopAlignment = StringAlignment.Center;
                                    break;

                                case "Left":
                                    DataMatrixBarcode1.CaptionTopAlignment = StringAlignment.Near;
                                    break;

                                case "Right":
                                    DataMatrixBarcode1.CaptionTopAlignment = StringAlignment.Far;
                                    break;
                            }
                            // The preferred-format text must match one of the listed sizes
                            // exactly, e.g. "C16X48". Text that is not listed keeps the current
                            // format.
                            switch (this.datamatrix_prefformat.Text)
                            {
                                // The labels use an upper-case X, such as "C10X10", while the enum
                                // members use a lower-case x. The combo text must match the
                                // upper-case label exactly.
                                case "Auto":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Auto;
                                    break;

                                case "C10X10":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C10x10;
                                    break;

                                case "C12X12":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C12x12;
                                    break;

                                case "C14X14":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C14x14;
                                    break;

                                case "C96X96":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C96x96;
                                    break;

                                case "C8X32":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C8x32;
                                    break;

                                case "C8X18":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C8x18;
                                    break;

                                case "C88X88":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C88x88;
                                    break;

                                case "C80X80":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C80x80;
                                    break;

                                case "C72X72":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C72x72;
                                    break;

                                case "C64X64":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C64x64;
                                    break;

                                case "C52X52":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C52x52;
                                    break;

                                case "C48X48":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C48x48;
                                    break;

                                case "C44X44":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C44x44;
                                    break;

                                case "C40X40":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C40x40;
                                    break;

                                case "C36X36":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C36x36;
                                    break;

                                case "C32X32":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C32x32;
                                    break;

                                case "C26X26":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C26x26;
                                    break;

                                case "C24X24":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C24x24;
                                    break;

                                case "C22X22":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C22x22;
                                    break;

                                case "C20X20":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C20x20;
                                    break;

                                case "C18X18":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C18x18;
                                    break;

                                case "C16X48":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C16x48;
                                    break;

                                case "C16X36":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C16x36;
                                    break;

                                case "C16X16":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C16x16;
                                    break;

                                case "C144X144":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C144x144;
                                    break;

                                case "C132X132":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C132x132;
                                    break;

                                case "C12X36":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C12x36;
                                    break;

                                case "C12X26":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C12x26;
                                    break;

                                case "C120X120":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C120x120;
                                    break;

                                case "C104X104":
                                    DataMatrixBarcode1.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.C104x104;
                                    break;
                            }
                            // Size and margin values go to the control as strings from the
                            // decimals, as in Aztec. Nothing about them is stored on _DrawSource
                            // in this case.
                            DataMatrixBarcode1.XDimensionCM = this.datametrix_xdimention.Value.ToString();
                            DataMatrixBarcode1.TopMarginCM = this.datametrix_top_buttom_margin.Value.ToString();
                            DataMatrixBarcode1.LeftMarginCM = this.datametrix_left_right_margin.Value.ToString();
                            DataMatrixBarcode1.CaptionBottomSpace = this.datametrix_footer_margin.Value.ToString();
                            DataMatrixBarcode1.CaptionTopSpace = this.datametrix_header_margin.Value.ToString();
                            // The label "Text" maps to the TEXT member. ASCII, AUTO, C40 and
                            // Base256 match their member names directly.
                            switch (this.datametrix_encodingmodes.Text)
                            {
                                case "ASCII":
                                    DataMatrixBarcode1.EncodingMode = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.ASCII;
                                    break;

                                case "AUTO":
                                    DataMatrixBarcode1.EncodingMode = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.AUTO;
                                    break;

                                case "C40":
                                    DataMatrixBarcode1.EncodingMode = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.C40;
                                    break;

                                case "Text":
                                    DataMatrixBarcode1.EncodingMode = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.TEXT;
                                    break;

                                case "Base256":
                                    DataMatrixBarcode1.EncodingMode = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.Base256;
                                    break;
                            }
                            // The same 3.78 factor scales the position, e.g. 20 becomes 75.6.
                            // BarcodeLocation keeps that fraction and Rectangle rounds it to 76.
                            double DataMatrixBarcode_top = (Convert.ToDouble(this.datametrix_top.Value) * 3.78);
                            double DataMatrixBarcode_left = (Convert.ToDouble(datametrix_left.Value) * 3.78);
                            // The image is captured here, before the transparency setting below is
                            // applied to the control. The stored Ibarcode is read again later,
                            // after that change.
                            this.tempimage = DataMatrixBarcode1.IndependentEMF;
                            // tempheight comes from the same pre-transparency render as tempimage.
                            this.tempheight = DataMatrixBarcode1.IndependentEMF.Height;
                            if ((this.chk_datamatrix.Checked == true))
                            {
                                // DataMatrix stores only the transparency flag, not a background
                                // colour, like DataBar.
                                this.DataMatrixBarcode1.BackColor = Color.Transparent;
                                this._DrawSource.BackcolorTransparent = true;
                            }
                            else
                            {
                                if ((this.DataMatrixBarcode1.BackColor == Color.Transparent))
                                {
                                    this.DataMatrixBarcode1.BackColor = Color.White;
                                }
                                this._DrawSource.BackcolorTransparent = false;
                            }
                            // The stored symbology is the literal label, which matches this case
                            // exactly.
                            this._DrawSource.Barcode_Symbology = "DataMatrix Font";
                            this._DrawSource.DataMatrixBarcode = this.DataMatrixBarcode1;
                            // The stored header is the fixed string. The form has no header text
                            // box in this case to take it from.
                            this._DrawSource.DDatamatrix_Header ="DEMO";
                            // The footer is copied to _DrawSource before the hide step blanks the
                            // control's caption.
                            this._DrawSource.DDatamatrix_Footer = DataMatrixBarcode1.CaptionBelow;
                            if ((this.datametrix_hide_footer.Checked == true))
                            {
                                DataMatrixBarcode1.CaptionBelow = "";
                            }
                            if ((this.datametrix_header_hide.Checked == true))
                            {
                                DataMatrixBarcode1.CaptionAbove = "DEMO";
                            }
                            // All three values are written after the captions are final: the print
                            // flag from checkBox7 and the hide flags from their checkboxes.
                            this._DrawSource.Printthisobject = !(this.checkBox7.Checked);
                            this._DrawSource.DDatamatrix_Hide_Footer = this.datametrix_hide_footer.Checked;
                            this._DrawSource.DDatamatrix_Hide_Header = this.datametrix_header_hide.Checked;
                            // BarcodeLocation and Rectangle share the same scaled origin. The
                            // location keeps the fraction (e.g. 37.8), while the rectangle is
                            // rounded (38).
                            this._DrawSource.BarcodeLocation = new PointF(Convert.ToSingle(DataMatrixBarcode_left), Convert.ToSingle(DataMatrixBarcode_top));
                            // The width and height come from the EMF read after the transparency
                            // and hide changes, not from tempimage.
                            this._DrawSource.Rectangle = new Rectangle(Convert.ToInt32(DataMatrixBarcode_left), Convert.ToInt32(DataMatrixBarcode_top), DataMatrixBarcode1.IndependentEMF.Width, DataMatrixBarcode1.IndependentEMF.Height);
                            this._DrawSource.Ibarcode = DataMatrixBarcode1.IndependentEMF;
                            break;

                        case "MaxiCode Font":
                            // Only the main value is passed to Validation_For_2D. Country code,
                            // service class and postal code go to the control without that check.
                            if ((this.Validation_For_2D(comboBox4.Text, this.maxicode_value.Text) == false))
                            {
                                MessageBox.Show("Invalid Barcode Value.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                tab_maxicode.SelectedIndex = 1;
                                return;
                            }
                            // The data-set rule is the same as in the other cases: index 1 needs a
                            // non-empty sheet, and any other index clears the binding.
                            if (this.cmb_maxicode_datasource.SelectedIndex == 1)
                            {
                                if (this.cmb_maxicode_datasheet.Text == "")
                                {
                                    MessageBox.Show("Please select data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.tab_maxicode.SelectedIndex = 1;
                                    return;
                                }
                                this._DrawSource.Datasource = this.cmb_maxicode_datasource.Text;
                                this._DrawSource.Datasheet = this.cmb_maxicode_datasheet.Text;
                                if ((MessageBox.Show(@"This feature allows you to generate the series of values provided in selected data set. Software automatically skips those values that are not supported by selected barcode fonts.
Do you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                                    DialogResult.No))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                this._DrawSource.Datasource = null;
                                this._DrawSource.Datasheet = null;
                            }
                            // CaptionAbove is set three times in this case. The fixed string
                            // assigned further down is the one that remains.
                            this.Maxicode1.CaptionAbove = "DEMO";
                            // DataToEncode is set once here and not written again in this case.
                            this.Maxicode1.DataToEncode = this.maxicode_value.Text;
                            // The typed header is on the control when tempimage is rendered
                            // further down, so tempimage shows it. Ibarcode is read after the
                            // fixed string has replaced it.
                            this.Maxicode1.CaptionAbove = this.maxicode_header.Text;
                            this.Maxicode1.CaptionBelow = this.maxicode_footer.Text;
                            // For MaxiCode, as for DataMatrix above, "Left" maps to Near and
                            // "Right" to Far.
                            switch (this.maxicode_align_footer.Text)
                            {
                                case "Center":
                                    this.Maxicode1.CaptionBottomAlignment = StringAlignment.Center;
                                    break;

                                case "Left":
                                    this.Maxicode1.CaptionBottomAlignment = StringAlignment.Near;
                                    break;

                                case "Right":
                                    this.Maxicode1.CaptionBottomAlignment = StringAlignment.Far;
                                    break;
                            }
                            // Header alignment uses the same Center, Left, Right mapping as the
                            // footer switch above.
                            switch (this.maxicode_align_header.Text)
                            {
                                case "Center":
                                    this.Maxicode1.CaptionTopAlignment = StringAlignment.Center;
                                    break;

                                case "Left":
                                    this.Maxicode1.CaptionTopAlignment = StringAlignment.Near;
                                    break;

                                case "Right":
                                    this.Maxicode1.CaptionTopAlignment = StringAlignment.Far;
                                    break;
                            }
                            // The orientation combo's degree text picks one of the four rotation
                            // members. Unmatched text keeps the current rotation.
                            switch (this.maxicode_orientaion.Text)
                            {
                                case "0":
                                    this.Maxicode1.RotationAngle = IDAutomation.Windows.Forms.Maxicode.RotationAngles.Rotation0;
                                    break;

                                case "90":
                                    this.Maxicode1.RotationAngle = IDAutomation.Windows.Forms.Maxicode.RotationAngles.Rotation90;
                                    break;

                                case "180":
                                    this.Maxicode1.RotationAngle = IDAutomation.Windows.Forms.Maxicode.RotationAngles.Rotation180;
                                    break;

                                case "270":
                                    this.Maxicode1.RotationAngle = IDAutomation.Windows.Forms.Maxicode.RotationAngles.Rotation270;
                                    break;
                            }
                            // Only modes 2 to 6 are mapped. Other text leaves the control's
                            // current mode in place.
                            switch (this.maxicode_encoding_modes.Text)
                            {
                                case "Mode2":
                                    this.Maxicode1.EncodingMode = IDAutomation.Windows.Forms.Maxicode.EncodingModes.Mode2;
                                    break;

                                case "Mode3":
                                    this.Maxicode1.EncodingMode = IDAutomation.Windows.Forms.Maxicode.EncodingModes.Mode3;
                                    break;

                                case "Mode4":
                                    this.Maxicode1.EncodingMode = IDAutomation.Windows.Forms.Maxicode.EncodingModes.Mode4;
                                    break;

                                case "Mode5":
                                    this.Maxicode1.EncodingMode = IDAutomation.Windows.Forms.Maxicode.EncodingModes.Mode5;
                                    break;

                                case "Mode6":
                                    this.Maxicode1.EncodingMode = IDAutomation.Windows.Forms.Maxicode.EncodingModes.Mode6;
                                    break;
                            }
                            // The country code, service class and postal code are passed as raw
                            // text. Any check on them is left to the control.
                            this.Maxicode1.CountryCode = this.maxicode_country_code.Text;
                            this.Maxicode1.ServiceClass = this.maxicode_service_class.Text;
                            this.Maxicode1.ZipCode = this.maxicode_zip_code.Text;
                            // Position is scaled by 3.78 as in the other cases, e.g. 8 becomes
                            // 30.24, and is rounded only for the Rectangle.
                            double maxicode_top = (Convert.ToDouble(this.maxicode_top.Value) * 3.78);
                            double maxicode_left = (Convert.ToDouble(this.maxicode_left.Value) * 3.78);
                            // tempimage is rendered before the later caption and transparency
                            // changes. Ibarcode, read at the end of this case, reflects those
                            // changes.
                            this.tempimage = this.Maxicode1.IndependentEMF;
                            this.tempheight = this.Maxicode1.IndependentEMF.Height;
                            this._DrawSource.Barcode_Symbology = "MaxiCode Font";
                            // Country code and service class are stored as text. The postal code
                            // is set on the control only and has no _DrawSource field here.
                            this._DrawSource.MMaxicode_Country_Code = this.maxicode_country_code.Text;
                            this._DrawSource.MMaxicode_Service_Class = this.maxicode_service_class.Text;
                            // Maxicode1 is given to _DrawSource before the remaining caption,
                            // colour and hide changes are applied to it.
                            this._DrawSource.Maxicode = this.Maxicode1;
                            this.Maxicode1.CaptionAbove = "DEMO";
                            // The encoding mode is stored as the combo text, including text that
                            // matched none of the five cases.
                            this._DrawSource.MMaxicodemode = this.maxicode_encoding_modes.Text;
                            // MMaxicode_Footer is read from the control's caption, which still
                            // holds the maxicode_footer text because the hide step comes later.
                            this._DrawSource.MMaxicode_Footer = this.Maxicode1.CaptionBelow;
                            this._DrawSource.MMaxicode_Header = "DEMO";
                            // As in the other cases, checking transparency sets the flag and the
                            // control's background. Unchecking resets a transparent background to
                            // White.
                            if ((this.chk_maxicode.Checked == true))
                            {
                                this._DrawSource.BackcolorTransparent = true;
                                this.Maxicode1.BackColor = Color.Transparent;
                            }
                            else
                            {
                                if ((this.Maxicode1.BackColor == Color.Transparent))
                                {
                                    this.Maxicode1.BackColor = Color.White;
                                }
                                this._DrawSource.BackcolorTransparent = false;
                            }
                            // Clearing the caption here changes only the control. MMaxicode_Footer
                            // already holds the footer text.
                            if ((this.maxicode_hide_footer.Checked == true))
                            {
                                Maxicode1.CaptionBelow = "";
                            }
                            if ((this.maxicode_hide_header.Checked == true))
                            {
                                Maxicode1.CaptionAbove = "DEMO";
                            }
                            // The print flag and both hide flags are stored from their checkboxes
                            // once all caption changes are done.
                            this._DrawSource.Printthisobject = !(this.checkBox7.Checked);
                            this._DrawSource.MMaxicode_Hide_Footer = this.maxicode_hide_footer.Checked;
                            this._DrawSource.MMaxicode_Hide_Header = this.maxicode_hide_header.Checked;
                            // BarcodeLocation keeps the unrounded scaled values as floats, e.g.
                            // 30.24. Rectangle below uses the rounded integers.
                            this._DrawSource.BarcodeLocation = new PointF(Convert.ToSingle(maxicode_left), Convert.ToSingle(maxicode_top));
                            this._DrawSource.Rectangle = new Rectangle(Convert.ToInt32(maxicode_left), Convert.ToInt32(maxicode_top), Maxicode1.IndependentEMF.Width, Maxicode1.IndependentEMF.Height);
                            // Ibarcode is read after the header reset, the transparency and the
                            // hide steps, so it can differ from tempimage.
                            this._DrawSource.Ibarcode = Maxicode1.IndependentEMF;
                            break;

                        case "PDF417 Font":
                            // PDF417 validation runs before the data-set prompt, the same order as
                            // Aztec, DataBar, MaxiCode and QR.
                            if ((this.Validation_For_2D(comboBox4.Text, this.pdf_value.Text) == false))
                            {
                                MessageBox.Show("Invalid Barcode Value.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                tab_pdf.SelectedIndex = 1;
                                return;
                            }
                            // The data-set binding is resolved outside the inner try, so a refused
                            // sheet or a No answer returns before any PDF417 property is set.
                            if (this.cmb_pdf_datasource.SelectedIndex == 1)
                            {
                                if (this.cmb_pdfdatasheet.Text == "")
                                {
                                    MessageBox.Show("Please select data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.tab_pdf.SelectedIndex = 1;
                                    return;
                                }
                                this._DrawSource.Datasource = this.cmb_pdf_datasource.Text;
                                this._DrawSource.Datasheet = this.cmb_pdfdatasheet.Text;
                                if ((MessageBox.Show(@"This feature allows you to generate the series of values provided in selected data set. Software automatically skips those values that are not supported by selected barcode fonts.
Do you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                                    DialogResult.No))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                this._DrawSource.Datasource = null;
                                this._DrawSource.Datasheet = null;
                            }
                            // The inner catch turns any PDF417 setup or rendering error into a
                            // message and returns, so a partly updated _DrawSource is left behind
                            // without OK.
                            try
                            {
                                // The inner message has the same text as the outer catch. Errors
                                // in this block are reported here and return without reaching the
                                // outer handler.
                                PDF417Barcode1.DataToEncode = this.pdf_value.Text;
                                PDF417Barcode1.CaptionAbove = "DEMO";
                                PDF417Barcode1.CaptionBelow = this.pdf_footer.Text;
                                // Rows, columns, error-correction level and ratio all go through
                                // Convert.ToInt32, which rounds half to even: 2.5 becomes 2 and
                                // 3.5 becomes 4.
                                PDF417Barcode1.PDFRows = Convert.ToInt32(this.pdf_rows.Value);
                                PDF417Barcode1.PDFColumns = Convert.ToInt32(this.pdf_columns.Value);
                                PDF417Barcode1.PDFErrorCorrectionLevel = Convert.ToInt32(this.pdf_ec_level.Value);
                                PDF417Barcode1.XtoYRatio = Convert.ToInt32(this.pdf_xtoyratio.Value);
                                // X-dimension, margins and caption spacing go to the control as
                                // culture-formatted decimal strings, as in the other 2D cases.
                                PDF417Barcode1.XDimensionCM = this.pdf_xdimention.Value.ToString();
                                PDF417Barcode1.TopMarginCM = this.pdf_top_buttom_margin.Value.ToString();
                                PDF417Barcode1.LeftMarginCM = this.pdf_left_right_margin.Value.ToString();
                                PDF417Barcode1.CaptionTopSpace = this.pdf_header_margin.Value.ToString();
                                PDF417Barcode1.CaptionBottomSpace = this.pdf_footer_margin.Value.ToString();
                                // MacroPDFEnable follows the checkbox named "enable micro". The
                                // macro file ID and segment index are parsed only when it is
                                // checked, and non-numeric text throws into the catch below.
                                PDF417Barcode1.MacroPDFEnable = this.pdf_enable_micro.Checked;
                                // The truncated setting follows its checkbox on every confirm.
                                PDF417Barcode1.Truncated = this.pdf_truncated.Checked;
                                if ((this.pdf_enable_micro.Checked == true))
                                {
                                    // When the box is unchecked, the macro file ID, last-segment
                                    // flag and segment index are not written. The control keeps
                                    // whatever values it held.
                                    PDF417Barcode1.MacroPDFFileID = Convert.ToInt32(this.pdf_micro_pdf_id.Text);
                                    PDF417Barcode1.MacroPDFLastSegment = this.pdf_micro_pdf_last_segment.Checked;
                                    PDF417Barcode1.MacroPDFSegmentIndex = Convert.ToInt32(this.pdf_micro_pdf_segment_index.Text);
                                }
                                // The four degree strings select the PDF417 rotation members.
                                // Other text keeps the current angle.
                                switch (this.pdf_orientation.Text)
                                {
                                    case "0":
                                        PDF417Barcode1.RotationAngle = IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.Rotation0;
                                        break;

                                    case "90":
                                        PDF417Barcode1.RotationAngle = IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.Rotation90;
                                        break;

                                    case "180":
                                        PDF417Barcode1.RotationAngle = IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.Rotation180;
                                        break;

                                    case "270":
                                        PDF417Barcode1.RotationAngle = IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles.Rotation270;
                                        break;
                                }
                                // The footer alignment words map as in DataMatrix: "Left" is Near,
                                // "Right" is Far, "Center" is Center.
                                switch (this.pdf_align_footer.Text)
                                {
                                    case "Center":
                                        PDF417Barcode1.CaptionBottomAlignment = StringAlignment.Center;
                                        break;

                                    case "Left":
                                        PDF417Barcode1.CaptionBottomAlignment = StringAlignment.Near;
                                        break;

                                    case "Right":
                                        PDF417Barcode1.CaptionBottomAlignment = StringAlignment.Far;
                                        break;
                                }
                                // The header alignment uses the same three words and is written
                                // only to the control.
                                switch (this.pdf_align_header.Text)
                                {
                                    case "Center":
                                        PDF417Barcode1.CaptionTopAlignment = StringAlignment.Center;
                                        break;

                                    case "Left":
                                        PDF417Barcode1.CaptionTopAlignment = StringAlignment.Near;
                                        break;

                                    case "Right":
                                        PDF417Barcode1.CaptionTopAlignment = StringAlignment.Far;
                                        break;
                                }
                                // Any mode text other than "Binary" falls back to Text mode.
                                if ((this.pdf_pdf_mode.Text == "Binary"))
                                {
                                    PDF417Barcode1.PDFMode = IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.PDF417Modes.Binary;
                                }
                                else
                                {
                                    PDF417Barcode1.PDFMode = IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.PDF417Modes.Text;
                                }
                                // Caption fonts are rebuilt from name, size and style before the
                                // position is computed and the EMF is read.
                                PDF417Barcode1.CaptionFontAbove = new Font(this.PDF417Barcode1.CaptionFontAbove.Name, this.PDF417Barcode1.CaptionFontAbove.Size, this.PDF417Barcode1.CaptionFontAbove.Style); ;
                                PDF417Barcode1.CaptionFontBelow = new Font(this.PDF417Barcode1.CaptionFontBelow.Name, this.PDF417Barcode1.CaptionFontBelow.Size, this.PDF417Barcode1.CaptionFontBelow.Style); ;
                                // The position is scaled by 3.78 and kept as doubles until
                                // BarcodeLocation and Rectangle are built.
                                double pdf417_top = (Convert.ToDouble(this.pdf_top.Value) * 3.78);
                                double pdf417_left = (Convert.ToDouble(this.pdf_left.Value) * 3.78);
                                // tempimage is rendered before the transparency and hide steps.
                                // Ibarcode is read after them.
                                this.tempimage = this.PDF417Barcode1.IndependentEMF;
                                this.tempheight = this.PDF417Barcode1.IndependentEMF.Height;
                                // The symbology is the literal case label. The control itself is
                                // stored on the next line.
                                this._DrawSource.Barcode_Symbology = "PDF417 Font";
                                this._DrawSource.PDF417 = this.PDF417Barcode1;
                                // Rows, columns and EC level are stored as integers, using the
                                // same rounding as the values set on the control.
                                this._DrawSource.PDF417_PDFCOLUMNS = Convert.ToInt32(this.pdf_columns.Value);
                                this._DrawSource.PDF417_PDFECLEVEL = Convert.ToInt32(this.pdf_ec_level.Value);
                                this._DrawSource.PDF417_PDFROWS = Convert.ToInt32(this.pdf_rows.Value);
                                // The footer text is read from the control before the hide step
                                // can blank it, so PPDF417_Footer keeps the typed footer.
                                this._DrawSource.PPDF417_Footer = this.PDF417Barcode1.CaptionBelow;
                                this._DrawSource.PPDF417_Header = "DEMO";
                                // Transparency sets only the flag on _DrawSource. A control left
                                // transparent is reset to White when the box is cleared.
                                if ((this.chk_pdf417.Checked == true))
                                {
                                    this._DrawSource.BackcolorTransparent = true;
                                    this.PDF417Barcode1.BackColor = Color.Transparent;
                                }
                                else
                                {
                                    if ((this.PDF417Barcode1.BackColor == Color.Transparent))
                                    {
                                        this.PDF417Barcode1.BackColor = Color.White;
                                    }
                                    this._DrawSource.BackcolorTransparent = false;
                                }
                                // Hiding blanks only the control's bottom caption. The stored
                                // footer and the hide flag carry the choice.
                                if ((this.pdf_hide_footer.Checked == true))
                                {
                                    PDF417Barcode1.CaptionBelow = "";
                                }
                                if ((this.pdf_hide_header.Checked == true))
                                {
                                    PDF417Barcode1.CaptionAbove = "DEMO";
                                }
                                this._DrawSource.Printthisobject = !(this.checkBox7.Checked);
                                // PDF_DATA_TO_ENCODE stores the raw value text, as validated
                                // above.
                                this._DrawSource.PDF_DATA_TO_ENCODE = this.pdf_value.Text;
                                this._DrawSource.PPDF417_Hide_Footer = this.pdf_hide_footer.Checked;
                                this._DrawSource.PPDF417_Hide_Header = this.pdf_hide_header.Checked;
                                // BarcodeLocation keeps the fractional scaled position. Rectangle
                                // rounds it, e.g. 37.8 becomes 38.
                                this._DrawSource.BarcodeLocation = new PointF(Convert.ToSingle(pdf417_left), Convert.ToSingle(pdf417_top));
                                this._DrawSource.Rectangle = new Rectangle(Convert.ToInt32(pdf417_left), Convert.ToInt32(pdf417_top), PDF417Barcode1.IndependentEMF.Width, PDF417Barcode1.IndependentEMF.Height);
                                this._DrawSource.Ibarcode = PDF417Barcode1.IndependentEMF;
                            }
                            catch
                            {
                                // After this message the handler returns, so the dialog stays
                                // open. _DrawSource keeps every field written before the failing
                                // step.
                                MessageBox.Show("Input Data is invalid or unsupported.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            break;

                        case "QR Code Font":
                            // A failed QR check switches to the tab's page at index 1 and returns
                            // before the binding or the control is touched.
                            if ((this.Validation_For_2D(comboBox4.Text, this.qrcode_value.Text) == false))
                            {
                                MessageBox.Show("Invalid Barcode Value.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                tab_qr.SelectedIndex = 1;
                                return;
                            }
                            // QR follows the same data-set rule: index 1 requires a sheet, and any
                            // other index clears the binding.
                            if (this.cmb_qrcode_datasource.SelectedIndex == 1)
                            {
                                if (this.cmb_qrcode_datasheet.Text == "")
                                {
                                    MessageBox.Show("Please select data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.tab_qr.SelectedIndex = 1;
                                    return;
                                }
                                this._DrawSource.Datasource = this.cmb_qrcode_datasource.Text;
                                this._DrawSource.Datasheet = this.cmb_qrcode_datasheet.Text;
                                if ((MessageBox.Show(@"This feature allows you to generate the series of values provided in selected data set. Software automatically skips those values that are not supported by selected barcode fonts.
Do you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                                    DialogResult.No))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                this._DrawSource.Datasource = null;
                                this._DrawSource.Datasheet = null;
                            }
                            // XDimensionCM is set here and again after the captions. The second
                            // assignment is the same value.
                            this.QRCODE1.XDimensionCM = this.qr_xdimention.Value.ToString();
                            // Only NUMERIC, ALPHANUMERIC and BYTE are mapped. Other text keeps the
                            // current encoding mode.
                            switch (this.qr_Encoding_modes.Text)
                            {
                                case "NUMERIC":
                                    this.QRCODE1.EncodingMode = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.NUMERIC;
                                    break;

                                case "ALPHANUMERIC":
                                    this.QRCODE1.EncodingMode = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.ALPHANUMERIC;
                                    break;

                                case "BYTE":
                                    this.QRCODE1.EncodingMode = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.BYTE;
                                    break;
                            }
                            // Version text must match "Auto" or a "Vnn" entry exactly. V17 has no
                            // case, so choosing it would keep the previous version.
                            switch (this.qr_version.Text)
                            {
                                // "Auto" leaves the version choice to the control. The V entries
                                // fix it to the named version.
                                case "Auto":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.Auto;
                                    break;

                                case "V01":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V01;
                                    break;

                                case "V02":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V02;
                                    break;

                                case "V03":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V03;
                                    break;

                                case "V04":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V04;
                                    break;

                                case "V05":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V05;
                                    break;

                                case "V06":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V06;
                                    break;

                                case "V07":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V07;
                                    break;

                                case "V08":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V08;
                                    break;

                                case "V09":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V09;
                                    break;

                                case "V10":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V10;
                                    break;

                                case "V11":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V11;
                                    break;

                                case "V12":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V12;
                                    break;

                                case "V13":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V13;
                                    break;

                                case "V14":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V14;
                                    break;

                                case "V15":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V15;
                                    break;

                                case "V16":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V16;
                                    break;

                                case "V18":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V18;
                                    break;

                                case "V19":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V19;
                                    break;

                                case "V20":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V20;
                                    break;

                                case "V21":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V21;
                                    break;

                                case "V22":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V22;
                                    break;

                                case "V23":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V23;
                                    break;

                                case "V24":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V24;
                                    break;

                                case "V25":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V25;
                                    break;

                                case "V26":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V26;
                                    break;

                                case "V27":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V27;
                                    break;

                                case "V28":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V28;
                                    break;

                                case "V29":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V29;
                                    break;

                                case "V30":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V30;
                                    break;

                                case "V31":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V31;
                                    break;

                                case "V32":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V32;
                                    break;

                                case "V33":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V33;
                                    break;

                                case "V34":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V34;
                                    break;

                                case "V35":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V35;
                                    break;

                                case "V36":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V36;
                                    break;

                                case "V37":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V37;
                                    break;

                                case "V38":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V38;
                                    break;

                                case "V39":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V39;
                                    break;

                                case "V40":
                                    this.QRCODE1.Version = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Versions.V40;
                                    break;
                            }
                            // Only H, L, M and Q are mapped. Any other text keeps the current
                            // error-correction level.
                            switch (this.qr_ec_lavel.Text)
                            {
                                case "H":
                                    this.QRCODE1.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.H;
                                    break;

                                case "L":
                                    this.QRCODE1.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.L;
                                    break;

                                case "M":
                                    this.QRCODE1.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.M;
                                    break;

                                case "Q":
                                    this.QRCODE1.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.Q;
                                    break;
                            }
                            // The value, fixed top caption and typed footer are written after
                            // version and error correction, and before the caption fonts are
                            // rebuilt.
                            this.QRCODE1.DataToEncode = this.qrcode_value.Text;
                            this.QRCODE1.CaptionAbove = "DEMO";
                            this.QRCODE1.CaptionBelow = this.qr_footer.Text;
                            // Caption fonts are rebuilt from name, size and style, as in the other
                            // 2D cases, before the EMF is rendered.
                            QRCODE1.CaptionFontAbove = new Font(this.QRCODE1.CaptionFontAbove.Name, this.QRCODE1.CaptionFontAbove.Size, this.QRCODE1.CaptionFontAbove.Style); ;
                            QRCODE1.CaptionFontBelow = new Font(this.QRCODE1.CaptionFontBelow.Name, this.QRCODE1.CaptionFontBelow.Size, this.QRCODE1.CaptionFontBelow.Style); ;
                            // Printthisobject is written here and again after the hide steps. Both
                            // writes read checkBox7 the same way, so the value does not change.
                            this._DrawSource.Printthisobject = !(this.checkBox7.Checked);
                            this.QRCODE1.XDimensionCM = this.qr_xdimention.Value.ToString();
                            // qr_header_margin goes to CaptionTopSpace and qr_footer_margin to
                            // CaptionBottomSpace. qr_left_right_margin and qr_topbuttom_margin set
                            // the left and top margins.
                            this.QRCODE1.CaptionTopSpace = this.qr_header_margin.Value.ToString();
                            this.QRCODE1.CaptionBottomSpace = this.qr_footer_margin.Value.ToString();
                            this.QRCODE1.LeftMarginCM = this.qr_left_right_margin.Value.ToString();
                            this.QRCODE1.TopMarginCM = this.qr_topbuttom_margin.Value.ToString();
                            // The QR header alignment uses the same three words as the other
                            // caption combos.
                            switch (this.qr_align_header.Text)
                            {
                                case "Center":
                                    this.QRCODE1.CaptionTopAlignment = StringAlignment.Center;
                                    break;

                                case "Left":
                                    this.QRCODE1.CaptionTopAlignment = StringAlignment.Near;
                                    break;

                                case "Right":
                                    this.QRCODE1.CaptionTopAlignment = StringAlignment.Far;
                                    break;
                            }
                            switch (this.qr_align_footer.Text)
                            {
                                case "Center":
                                    this.QRCODE1.CaptionBottomAlignment = StringAlignment.Center;
                                    break;

                                case "Left":
                                    this.QRCODE1.CaptionBottomAlignment = StringAlignment.Near;
                                    break;

                                case "Right":
                                    this.QRCODE1.CaptionBottomAlignment = StringAlignment.Far;
                                    break;
                            }
                            // The degree strings select the QR rotation. Unmatched text keeps the
                            // current angle.
                            switch (this.qr_orientation.Text)
                            {
                                case "0":
                                    this.QRCODE1.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.Rotation0;
                                    break;

                                case "90":
                                    this.QRCODE1.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.Rotation90;
                                    break;

                                case "180":
                                    this.QRCODE1.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.Rotation180;
                                    break;

                                case "270":
                                    this.QRCODE1.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.Rotation270;
                                    break;
                            }
                            // The QR position uses the same 3.78 scale, e.g. 12 becomes 45.36,
                            // which later rounds to 45.
                            double qr_top = (Convert.ToDouble(this.qr_top.Value) * 3.78);
                            double qr_left = (Convert.ToDouble(this.qr_left.Value) * 3.78);
                            // The image is rendered before the hide and transparency steps below.
                            // Ibarcode is read after them.
                            this.tempimage = this.QRCODE1.IndependentEMF;
                            this.tempheight = this.QRCODE1.IndependentEMF.Height;
                            this._DrawSource.Barcode_Symbology = "QR Code Font";
                            this._DrawSource.QRCODE1 = this.QRCODE1;
                            // The footer is read from the control before the hide step, so
                            // QQrcode_Footer keeps the typed text.
                            this._DrawSource.QQrcode_Footer = this.QRCODE1.CaptionBelow;
                            this._DrawSource.QQrcode_Header = "DEMO";
                            // Only the control's bottom caption is blanked. The stored hide flag
                            // records the choice.
                            if ((this.qr_hide_footer.Checked == true))
                            {
                                QRCODE1.CaptionBelow = "";
                            }
                            if ((this.qr_hide_header.Checked == true))
                            {
                                QRCODE1.CaptionAbove = "DEMO";
                            }
                            // Transparency works as in the other cases: the flag and background
                            // when checked, and a reset to White when the box is cleared.
                            if ((this.chk_qrcode.Checked == true))
                            {
                                this._DrawSource.BackcolorTransparent = true;
                                this.QRCODE1.BackColor = Color.Transparent;
                            }
                            else
                            {
                                if ((this.QRCODE1.BackColor == Color.Transparent))
                                {
                                    this.QRCODE1.BackColor = Color.White;
                                }
                                this._DrawSource.BackcolorTransparent = false;
                            }
                            // Both QR hide flags are stored straight from their checkboxes.
                            this._DrawSource.QQRCode_Hide_Footer = this.qr_hide_footer.Checked;
                            this._DrawSource.QQrcode_Hide_Header = this.qr_hide_header.Checked;
                            this._DrawSource.Printthisobject = !(this.checkBox7.Checked);
                            this._DrawSource.BarcodeLocation = new PointF(Convert.ToSingle(qr_left), Convert.ToSingle(qr_top));
                            // The size comes from the EMF rendered after the hide and transparency
                            // steps. The origin is the rounded scaled position.
                            this._DrawSource.Rectangle = new Rectangle(Convert.ToInt32(qr_left), Convert.ToInt32(qr_top), QRCODE1.IndependentEMF.Width, QRCODE1.IndependentEMF.Height);
                            this._DrawSource.Ibarcode = this.QRCODE1.IndependentEMF;
                            break;

                        case "MICR Font":
                            // MICR also goes through Validation_For_2D with its own symbology
                            // name. Its failure paths do not switch tabs.
                            if ((this.Validation_For_2D(comboBox4.Text, this.micr_barcode_value.Text) == false))
                            {
                                MessageBox.Show("Invalid Barcode Value.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // The MICR data-set rule is the same as elsewhere: index 1 needs a
                            // sheet, and any other index clears the binding.
                            if (this.cmb_micr_datasource.SelectedIndex == 1)
                            {
                                if (this.cmb_micr_datasheet.Text == "")
                                {
                                    MessageBox.Show("Please select data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                this._DrawSource.Datasource = this.cmb_micr_datasource.Text;
                                this._DrawSource.Datasheet = this.cmb_micr_datasheet.Text;
                                if ((MessageBox.Show(@"This feature allows you to generate the series of values provided in selected data set. Software automatically skips those values that are not supported by selected barcode fonts.
Do you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                                    DialogResult.No))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                this._DrawSource.Datasource = null;
                                this._DrawSource.Datasheet = null;
                            }
                            // The MICR value goes straight to DataToEncode. This case sets no
                            // captions, fonts, colours or transparency flag.
                            micr1.DataToEncode = micr_barcode_value.Text;
                            // Intensity text must be Maximum, Minimum or Nominal. Other text keeps
                            // the current intensity.
                            switch (micr_print_intensity.Text)
                            {
                                case "Maximum":
                                    micr1.PrintIntensity = PrintCharacterIntensities.Maximum;
                                    break;

                                case "Minimum":
                                    micr1.PrintIntensity = PrintCharacterIntensities.Minimum;
                                    break;

                                case "Nominal":
                                    micr1.PrintIntensity = PrintCharacterIntensities.Nominal;
                                    break;
                            }
                            // RotationAngles and PrintCharacterIntensities are used without a long
                            // prefix because they come from the MICR control namespace imported at
                            // the top.
                            switch (micr_orientation.Text)
                            {
                                case "0":
                                    micr1.RotationAngle = RotationAngles.Rotation0;
                                    break;

                                case "90":
                                    micr1.RotationAngle = RotationAngles.Rotation90;
                                    break;

                                case "180":
                                    micr1.RotationAngle = RotationAngles.Rotation180;
                                    break;

                                case "270":
                                    micr1.RotationAngle = RotationAngles.Rotation270;
                                    break;
                            }
                            // The decimal spacing is converted to a float for the control. It is
                            // not stored on _DrawSource in this case.
                            micr1.CharacterSpacing = Convert.ToSingle(micr_character_spacing.Value);
                            // These two settings are copied into the MICR control that _DrawSource
                            // already holds. That control is then replaced by micr1 two statements
                            // later.
                            this._DrawSource.MIcrcontrol1.PrintIntensity = this.micr1.PrintIntensity;
                            this._DrawSource.MIcrcontrol1.RotationAngle = this.micr1.RotationAngle;
                            // The position is scaled by 3.78 and kept as doubles until
                            // BarcodeLocation and Rectangle are built.
                            double micr_top = (Convert.ToDouble(this.micr_top.Value) * 3.78);
                            double micr_left = (Convert.ToDouble(this.micr_left.Value) * 3.78);
                            // The symbology name is the literal case label.
                            this._DrawSource.Barcode_Symbology = "MICR Font";
                            this._DrawSource.Printthisobject = !(this.checkBox7.Checked);
                            this._DrawSource.BarcodeLocation = new PointF(Convert.ToSingle(micr_left), Convert.ToSingle(micr_top));
                            // The size comes from MICRImage, while Ibarcode is built by
                            // MICR_DEMO_Image. The two images may differ in size.
                            this._DrawSource.Rectangle = new Rectangle(Convert.ToInt32(micr_left), Convert.ToInt32(micr_top), micr1.MICRImage.Width, micr1.MICRImage.Height);
                            // MIcrcontrol1 is set to micr1 after the Rectangle has been measured
                            // from micr1's MICRImage.
                            this._DrawSource.MIcrcontrol1 = this.micr1;
                            // MICR_DEMO_Image receives the configured control, and its result
                            // becomes Ibarcode. No BackcolorTransparent value is written for MICR,
                            // so the object keeps its earlier flag.
                            this._DrawSource.Ibarcode = this.MICR_DEMO_Image(this.micr1);
                            break;
                    }
                    // This is reached after any 2D case, including when no case matched. Lock
                    // state is saved and the document is marked modified, as on the linear path.
                    this._DrawSource.Islocked = this.chk_lock.Checked;
                    Document.SetDirtyFlag(true);
                    // On a modal form, setting DialogResult closes it and returns OK to the caller
                    // that opened it with ShowDialog.
                    DialogResult = DialogResult.OK;
                    // Returning here ends the handler after a successful 2D confirm, before any of
                    // the linear branch could run.
                    return;
                }
                else
                {
                    // validate_text is expected to show its own message, since this path returns
                    // silently when it fails.
                    if ((this.validate_text(this.comboBox3.Text, this.tbText.Text) == false))
                    {
                        // On failure no tab is switched and no focus is set. The dialog stays open
                        // with _DrawSource unchanged, because nothing has been written to it yet
                        // on this path.
                        return;
                    }
                    // For linear barcodes the data-set rule is the same: index 1 requires a sheet,
                    // and otherwise the binding is cleared.
                    if ((this.cmb_linear_datasource.SelectedIndex == 1))
                    {
                        // The linear sheet check shows the shared message but, like MICR, does not
                        // switch tabs.
                        if ((this.cmb_linear_datasheet.Text == ""))
                        {
                            MessageBox.Show("Please select data set.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // The source and sheet text are stored before the prompt, so answering No
                        // keeps them on _DrawSource.
                        this._DrawSource.Datasource = this.cmb_linear_datasource.Text;
                        this._DrawSource.Datasheet = this.cmb_linear_datasheet.Text;
                        if ((MessageBox.Show(@"This feature allows you to generate the series of values provided in selected data set. Software automatically skips those values that are not supported by selected barcode fonts.
Do you want to continue?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) ==
                            DialogResult.No))
                        {
                            return;
                        }
                    }
                    else
                    {
                        this._DrawSource.Datasource = null;
                        this._DrawSource.Datasheet = null;
                    }
                    // Any failure in this block returns without a message and leaves the dialog
                    // open with _DrawSource partly updated.
                    try
                    {
                        // nX scaled becomes the first coordinate and nY the second, in both
                        // BarcodeLocation and Rectangle. For example, nX = 10 gives 37.8, which
                        // rounds to 38.
                        int linear_left = Convert.ToInt32((double)this.nX.Value * 3.78);
                        // nY uses the same scale and rounding as nX, e.g. 5 becomes 18.9 and then
                        // 19.
                        int linear_top = Convert.ToInt32((double)this.nY.Value * 3.78);
                        // The PointF is built from the already rounded integers. Unlike the 2D
                        // cases, BarcodeLocation holds 38 rather than 37.8.
                        this._DrawSource.BarcodeLocation = new PointF(linear_left, linear_top);
                        // Value stores the typed text before any conversion. The UCC/EAN-128 step
                        // further down changes only what the control encodes.
                        this._DrawSource.Value = this.tbText.Text;
                        // The raw text is encoded here. For UCC/EAN-128 it is replaced later by
                        // UCC128's result.
                        idauto1.DataToEncode = this.tbText.Text;
                        // The top caption is the fixed string. TextBox9 supplies the bottom
                        // caption.
                        idauto1.CaptionAbove = "DEMO";
                        idauto1.CaptionBelow = this.TextBox9.Text;
                        // Margins, height and width are passed as the raw text of the text boxes,
                        // so the control receives whatever the user typed.
                        idauto1.TopMarginCM = this.TextBox7.Text;
                        idauto1.LeftMarginCM = this.TextBox6.Text;
                        // Caption spacing, bearer bars and the narrow-to-wide ratio go in as
                        // decimal strings. Character grouping is the raw text of char_group.
                        idauto1.CaptionBottomSpace = this.footer_mar.Value.ToString();
                        idauto1.BarHeightCM = this.TextBox5.Text;
                        idauto1.XDimensionCM = this.TextBox4.Text;
                        idauto1.BearerBarVertical = this.barar_verti.Value.ToString();
                        idauto1.BearerBarHorizontal = this.berarer_hor.Value.ToString();
                        idauto1.CharacterGrouping = this.char_group.Text;
                        idauto1.NarrowToWideRatio = this.bartowidth.Value.ToString();
                        // comboBoxAlign sets the header alignment and Cmb_AlignValue the footer
                        // alignment. Their texts are stored on _DrawSource just after both
                        // switches.
                        switch (this.comboBoxAlign.Text)
                        {
                            case "Left":
                                idauto1.CaptionTopAlignment = StringAlignment.Near;
                                break;

                            case "Center":
                                idauto1.CaptionTopAlignment = StringAlignment.Center;
                                break;

                            case "Right":
                                idauto1.CaptionTopAlignment = StringAlignment.Far;
                                break;
                        }
                        switch (this.Cmb_AlignValue.Text)
                        {
                            case "Left":
                                idauto1.CaptionBottomAlignment = StringAlignment.Near;
                                break;

                            case "Center":
                                idauto1.CaptionBottomAlignment = StringAlignment.Center;
                                break;

                            case "Right":
                                idauto1.CaptionBottomAlignment = StringAlignment.Far;
                                break;
                        }
                        // Alignment is stored as the combo text, such as "Left", rather than as a
                        // StringAlignment value.
                        this._DrawSource.Barcode_footeralignment = this.Cmb_AlignValue.Text;
                        this._DrawSource.Barcode_headeralignment = this.comboBoxAlign.Text;
                        // Hiding the header still leaves the fixed caption on the control. Only
                        // the flag on _DrawSource records the choice.
                        if ((this.checkBox3.Checked == true))
                        {
                            idauto1.CaptionAbove = "DEMO";
                            this._DrawSource.Hidebarcodeheader = true;
                        }
                        else
                        {
                            this._DrawSource.Hidebarcodeheader = false;
                        }
                        // ShowText is the inverse of checkBox4, and Hidebarcodevalue stores the
                        // checkbox as it is.
                        if ((this.checkBox4.Checked == true))
                        {
                            idauto1.ShowText = false;
                            this._DrawSource.Hidebarcodevalue = true;
                        }
                        else
                        {
                            idauto1.ShowText = true;
                            this._DrawSource.Hidebarcodevalue = false;
                        }
                        // The footer caption is cleared on the control, but Barcodefooter is saved
                        // from TextBox9 further down, so the text is kept.
                        if ((this.checkBox5.Checked == true))
                        {
                            idauto1.CaptionBelow = "";
                            this._DrawSource.HidebarcodeFooter = true;
                        }
                        else
                        {
                            this._DrawSource.HidebarcodeFooter = false;
                        }
                        // The linear path stores no colour at this step. BarBackColor is copied
                        // from the control further down, after this step has set it.
                        if ((this.chk_transparent_linier.Checked == true))
                        {
                            this.idauto1.BackColor = Color.Transparent;
                            this._DrawSource.BackcolorTransparent = true;
                        }
                        else
                        {
                            if ((this.idauto1.BackColor == Color.Transparent))
                            {
                                this.idauto1.BackColor = Color.White;
                            }
                            this._DrawSource.BackcolorTransparent = false;
                        }
                        this._DrawSource.Printthisobject = !(this.checkBox7.Checked);
                        // _DrawSource.Color is set to Blue on every linear confirm. No input on
                        // the form affects it.
                        this._DrawSource.Color = Color.Blue;
                        // checkBox6 picks where the human-readable value is drawn, and
                        // Show_value_in_top stores the same choice.
                        if ((this.checkBox6.Checked == true))
                        {
                            idauto1.ShowTextLocation = LinearBarCode.Barcode.HRTextPositions.Above;
                        }
                        else
                        {
                            idauto1.ShowTextLocation = LinearBarCode.Barcode.HRTextPositions.Below;
                        }
                        this._DrawSource.Show_value_in_top = this.checkBox6.Checked;
                        // These _DrawSource members are copied back from the control after it has
                        // been configured, so they hold the control's values rather than the raw
                        // input.
                        this._DrawSource.Barcodeheaderfont = idauto1.CaptionFontAbove;
                        this._DrawSource.Barcodefooterfont = idauto1.CaptionFontBelow;
                        this._DrawSource.Barcodevaluefont = idauto1.Font;
                        // Margins, grouping, ratio and bearer bars are read back from the control
                        // as strings, so they hold exactly what idauto1 accepted.
                        this._DrawSource.Barcodefootermargin = idauto1.CaptionBottomSpace;
                        this._DrawSource.Barcodeheadermargin = idauto1.CaptionTopSpace;
                        this._DrawSource.Barcodevaluemargin = idauto1.TextMarginCM;
                        this._DrawSource.Character_Grouping = idauto1.CharacterGrouping;
                        this._DrawSource.Nerrow_Ration = idauto1.NarrowToWideRatio;
                        this._DrawSource.Bearer_Horizon = idauto1.BearerBarHorizontal;
                        this._DrawSource.BearerVertical = idauto1.BearerBarVertical;
                        // The background is read after the transparency step, so it is
                        // Transparent, White or the control's existing opaque colour.
                        this._DrawSource.BarBackColor = idauto1.BackColor;
                        this._DrawSource.BarForeColor = idauto1.ForeColor;
                        this._DrawSource.BarfooterColor = idauto1.CaptionBottomColor;
                        this._DrawSource.BarheaderColor = idauto1.CaptionTopColor;
                        this._DrawSource.BarValueColor = idauto1.TextFontColor;
                        // ComboBox1's text is stored as the angle. This method sets no rotation on
                        // idauto1 itself.
                        this._DrawSource.Barcodeangle = ComboBox1.Text;
                        this._DrawSource.Barcodeheader = "DEMO";
                        // The footer comes from TextBox9 even when checkBox5 has cleared the
                        // control's caption.
                        this._DrawSource.Barcodefooter = TextBox9.Text;
                        this._DrawSource.Barcodeheight = TextBox5.Text;
                        this._DrawSource.Barcodewidth = TextBox4.Text;
                        this._DrawSource.Barcodetopmargin = TextBox7.Text;
                        this._DrawSource.Barcodeleftmargin = TextBox6.Text;
                        // The linear symbology stored is comboBox3's text, the same text
                        // validate_text checked.
                        this._DrawSource.Barcode_Symbology = comboBox3.Text;
                        // The checksum choices are stored only on _DrawSource. This method does
                        // not set them on idauto1.
                        this._DrawSource.Barcodeaddchecksum = CheckBox1.Checked;
                        this._DrawSource.Barcodeshowchecksum = CheckBox2.Checked;
                        // Firstinput is set only on the linear path.
                        this._DrawSource.Firstinput = true;
                        // Linear_Barcode is set to idauto1 after every stored member above.
                        // SetLinearBarcodeProperties then runs before the tilde and EMF steps
                        // below.
                        this._DrawSource.Linear_Barcode = idauto1;
                        this._DrawSource.SetLinearBarcodeProperties();
                        // Only UCC/EAN-128 enables tilde processing, with the value converted by
                        // UCC128. Every other font encodes the text as typed.
                        if ((this.comboBox3.Text == "UCC/EAN-128 Font"))
                        {
                            // ApplyTilde is written in both branches, so a UCC/EAN-128 edit does
                            // not leave tilde processing on for a later font.
                            idauto1.ApplyTilde = true;
                            // The control encodes UCC128's conversion of the typed text, while
                            // _DrawSource.Value keeps the original text.
                            idauto1.DataToEncode = UCC128(this.tbText.Text);
                        }
                        else
                        {
                            idauto1.ApplyTilde = false;
                        }
                        // The image is rendered after the tilde step, so a UCC/EAN-128 symbol uses
                        // the converted data.
                        this._DrawSource.Ibarcode = idauto1.IndependentEMF;
                        // The size is taken from the stored Ibarcode. For nX 10 and nY 5 the
                        // origin is (38, 19).
                        this._DrawSource.Rectangle = new Rectangle(linear_left, linear_top, this._DrawSource.Ibarcode.Width, this._DrawSource.Ibarcode.Height);
                    }
                    catch
                    {
                        return;
                    }
                    // Value was already stored before the try block. Setting it again here leaves
                    // it the same.
                    _DrawSource.Value = tbText.Text;
                    // The lock flag is stored only after the linear try block has succeeded, as on
                    // the 2D path.
                    this._DrawSource.Islocked = this.chk_lock.Checked;
                    // Marks the document modified.
                    Document.SetDirtyFlag(true);
                    // DialogResult OK closes the modal editor and reports success to the code that
                    // showed it.
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
            catch
            {
                // Any exception not handled inside, such as a failed Convert.ToInt32 in DataBar,
                // ends here. DialogResult stays unset, so the dialog remains open.
                MessageBox.Show("Input Data is invalid or unsupported.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
		}
	}
}
