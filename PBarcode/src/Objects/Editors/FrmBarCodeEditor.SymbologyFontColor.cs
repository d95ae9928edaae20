/*
 * Event handlers for the barcode editor form. They switch which settings group is visible for the
 * chosen symbology, push font, color, margin and text choices into barcode objects, and then
 * redraw a preview. Many settings come in pairs: the object ending in 1 is read to seed each
 * dialog and takes the chosen value, and that value is copied to the object ending in 2 whenever
 * that object is not null. After the copy, the matching DRAW_ method runs. Picking a linear font
 * in comboBox3 fills idauto1 case by case and copies the result to idauto2, while RadioButton5
 * routes selection to comboBox4 and shows one two-dimensional group. Every color picker shares one
 * ColorDialog, and the Aztec, Databar, QR Code and Maxicode back-color handlers skip the copy to
 * the second object while their paired check box is ticked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PBarcode.Objects;

namespace PBarcode.Objects.Editors
{
    public partial class FrmBarCodeEditor : Form, IDrawObjectEditor
    {
        #region RemovedNames

        /// <summary>
        /// Switches the editor into comboBox4 mode and reveals the settings group for the current
        /// comboBox4 index. The if block runs only when the radio button becomes checked, but the
        /// switch below sits outside it, so it also runs when the button is being unchecked.
        /// </summary>
        private void RadioButton5_CheckedChanged(object sender, System.EventArgs e)
        {

            if (RadioButton5.Checked)
            {
                // Hide_All runs before anything is shown, so at most one settings group is left
                // visible when this handler finishes.
                Hide_All();
                // comboBox3 is disabled so only comboBox4 can change the symbology while this
                // radio button is selected.
                comboBox3.Enabled = false;
                comboBox4.Enabled = true;
                // Calls comboBox4's own handler directly, with comboBox4 as sender, so the current
                // selection is reapplied as though the user had just picked it.
                comboBox4_SelectedIndexChanged(comboBox4, e);
            }

            // Maps the comboBox4 index to a group box. For example, index 0 shows the Aztec group,
            // 5 shows the Databar group, and 20 shows the QR Code group. An index of -1 (nothing
            // selected) or anything above 21 matches no case, so nothing is made visible.
            switch (comboBox4.SelectedIndex)
            {
                case 0:
                    Group_Aztec.Visible = true;
                    break;
                // Indexes 1 through 16 all show the same Databar group, so within that range only
                // the range matters here, not the exact index.
                case 1:
                    Groupbox_Databar.Visible = true;
                    break;
                case 2:
                    Groupbox_Databar.Visible = true;
                    break;
                case 3:
                    Groupbox_Databar.Visible = true;
                    break;
                case 4:
                    Groupbox_Databar.Visible = true;
                    break;
                case 5:
                    Groupbox_Databar.Visible = true;
                    break;
                case 6:
                    Groupbox_Databar.Visible = true;
                    break;
                case 7:
                    Groupbox_Databar.Visible = true;
                    break;
                case 8:
                    Groupbox_Databar.Visible = true;
                    break;
                case 9:
                    Groupbox_Databar.Visible = true;
                    break;
                case 10:
                    Groupbox_Databar.Visible = true;
                    break;
                case 11:
                    Groupbox_Databar.Visible = true;
                    break;
                case 12:
                    Groupbox_Databar.Visible = true;
                    break;
                case 13:
                    Groupbox_Databar.Visible = true;
                    break;
                case 14:
                    Groupbox_Databar.Visible = true;
                    break;
                case 15:
                    Groupbox_Databar.Visible = true;
                    break;
                case 16:
                    Groupbox_Databar.Visible = true;
                    break;
                // Indexes 17 to 21 each have their own group: DataMatrix, Maxicode, PDF417, QR
                // Code and MICR, in that order.
                case 17:
                    Group_DataMatrix.Visible = true;
                    break;
                case 18:
                    Group_Maxicode.Visible = true;
                    break;
                case 19:
                    group_pdf417.Visible = true;
                    break;
                case 20:
                    Groupbox_QRCODE.Visible = true;
                    break;
                case 21:
                    groupBox_micr.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Hides groupBox3, which holds the linear settings, and all seven two-dimensional group
        /// boxes. Callers then make exactly one of them visible again, which is what keeps the
        /// panels from overlapping.
        /// </summary>
        private void Hide_All()
        {
            groupBox3.Visible = false;
            Group_DataMatrix.Visible = false;
            Groupbox_QRCODE.Visible = false;
            groupBox_micr.Visible = false;
            group_pdf417.Visible = false;
            Group_Maxicode.Visible = false;
            Groupbox_Databar.Visible = false;
            Group_Aztec.Visible = false;
        }
        /// <summary>
        /// Configures idauto1 for the linear font chosen in comboBox3, copies the result to
        /// idauto2, and redraws the linear preview. The switch matches on the item's displayed
        /// Text, not its index. If an item's text is renamed, no case matches, idauto1 keeps its
        /// previous settings, and those are still copied and drawn.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Hide_All();
            // groupBox3 is shown after Hide_All, so the linear settings panel is the only one
            // visible while a linear font is chosen.
            groupBox3.Visible = true;
            switch (comboBox3.Text)
            {
                // Only this case sets ApplyTilde to false. Both check boxes are cleared and
                // locked, so Code 128 is offered with no optional check character.
                case "Code 128 Font":
                    idauto1.ApplyTilde = false;
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
                    idauto1.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.SetAuto;
                    // ENABLE_check_sum runs before the check box states are set, so the values
                    // assigned just after it are what remain in effect once this case finishes.
                    ENABLE_check_sum();
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = false;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                // For Codabar, CheckBox1 stays enabled but unchecked, so the user can opt in to a
                // check character, while CheckBox2 stays cleared and locked.
                case "Codabar Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Codabar;
                    ENABLE_check_sum();
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                case "Code 11 Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Code11;
                    ENABLE_check_sum();
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                case "Code 128 SET A Font":
                    // Code128Set is assigned only in the Code 128 and UCC/EAN-128 cases. The
                    // other symbologies keep the last set chosen, and that
                    // set is then copied to idauto2 below.
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
                    idauto1.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.SetA;
                    ENABLE_check_sum();
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = false;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                case "Code 128 SET B Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
                    idauto1.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.SetB;
                    ENABLE_check_sum();
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = false;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                case "Code 128 SET C Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
                    idauto1.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.SetC;
                    ENABLE_check_sum();
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = false;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                case "Code 39 Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Code39;
                    ENABLE_check_sum();
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                case "Code 93 Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Code93;
                    ENABLE_check_sum();
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                case "Code39 Full ASCII Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Code39Ascii;
                    ENABLE_check_sum();
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                // EAN-13 leaves idauto1.CheckCharacter and CheckCharacterInText as they were. Only
                // the two check boxes are forced on and locked, so the copy to idauto2 below
                // carries whatever flag values idauto1 already held.
                case "EAN13 Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.EAN13;
                    ENABLE_check_sum();
                    CheckBox1.Checked = true;
                    CheckBox1.Enabled = false;
                    CheckBox2.Enabled = false;
                    CheckBox2.Checked = true;
                    break;
                case "EAN8 Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.EAN8;
                    ENABLE_check_sum();
                    CheckBox1.Checked = true;
                    CheckBox1.Enabled = false;
                    CheckBox2.Enabled = false;
                    CheckBox2.Checked = true;
                    break;
                // ENABLE_check_sum is not called in this case. The same holds for Interleaved 2 of
                // 5, ITF-14, MSI Plessey, Planet, Postnet, Standard 2 of 5, UCC/EAN-128, UPC-A,
                // UPC-E, both USPS label fonts and USS-93.
                case "Industrial 2 of 5 Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Industrial2of5;
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                case "Interleaved 2 of 5 Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Interleaved2of5;
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                // ISBN 13 reuses the EAN13 symbology and is configured exactly like the EAN13 Font
                // case.
                case "ISBN 13 Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.EAN13;
                    ENABLE_check_sum();
                    CheckBox1.Checked = true;
                    CheckBox1.Enabled = false;
                    CheckBox2.Enabled = false;
                    CheckBox2.Checked = true;
                    break;
                // ITF-14 reuses Interleaved2of5 with both check boxes forced on and locked. Unlike
                // the plain Interleaved case, idauto1's check character flags are left untouched
                // here.
                case "ITF-14 Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Interleaved2of5;
                    CheckBox1.Checked = true;
                    CheckBox1.Enabled = false;
                    CheckBox2.Checked = true;
                    CheckBox2.Enabled = false;
                    break;
                // LOGMARS reuses Code39Ascii, so it ends up with the same idauto1 settings as the
                // Code39 Full ASCII Font case.
                case "LOGMARS Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Code39Ascii;
                    ENABLE_check_sum();
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Enabled = false;
                    CheckBox2.Checked = false;
                    break;
                case "MSI Plessey Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.MSIPlessey;
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Enabled = false;
                    CheckBox2.Checked = false;
                    break;
                // Planet and Postnet clear and lock both check boxes, so the user cannot toggle a
                // check character for these postal fonts.
                case "Planet Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.PLANET;
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = false;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                case "Postnet Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.POSTNET;
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = false;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                // Standard 2 of 5 maps to the same Industrial2of5 symbology as the Industrial 2 of
                // 5 case, with identical settings.
                case "Standard 2 of 5 Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Industrial2of5;
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Enabled = false;
                    CheckBox2.Checked = false;
                    break;
                // UCC/EAN-128 sets Code128 with SetAuto, like the Code 128 Font case. It neither
                // touches ApplyTilde nor calls ENABLE_check_sum, so ApplyTilde keeps whatever
                // value idauto1 already had.
                case "UCC/EAN-128 Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
                    idauto1.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.SetAuto;
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = false;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                case "UPCA Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.UPCA;
                    CheckBox1.Checked = true;
                    CheckBox1.Enabled = false;
                    CheckBox2.Enabled = false;
                    CheckBox2.Checked = true;
                    break;
                // UPC-E, like UPC-A, forces both check boxes on and locks them without changing
                // idauto1's check character flags.
                case "UPCE Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.UPCE;
                    CheckBox1.Checked = true;
                    CheckBox1.Enabled = false;
                    CheckBox2.Enabled = false;
                    CheckBox2.Checked = true;
                    break;
                // Unlike most items, this case text has no " Font" suffix, so the comboBox3 item
                // must read exactly "Telepen" to match.
                case "Telepen":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Telepen;
                    ENABLE_check_sum();
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Checked = false;
                    CheckBox2.Enabled = false;
                    break;
                // The sack and tray label fonts get identical settings: Interleaved 2 of 5 with
                // the check character off and both boxes locked. CheckCharacterInText is left as
                // it was.
                case "USPS Sack Label Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Interleaved2of5;
                    idauto1.CheckCharacter = false;
                    idauto2.CheckCharacter = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = false;
                    CheckBox2.Enabled = false;
                    CheckBox2.Checked = false;
                    break;
                case "USPS Tray Label Font":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Interleaved2of5;
                    idauto1.CheckCharacter = false;
                    idauto2.CheckCharacter = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = false;
                    CheckBox2.Enabled = false;
                    CheckBox2.Checked = false;
                    break;
                // USS-93 maps to Code93Extended, which differs from the Code93 symbology used by
                // the Code 93 Font case.
                case "USS-93":
                    idauto1.SymbologyID = LinearBarCode.Barcode.Symbologies.Code93Extended;
                    idauto1.CheckCharacter = false;
                    idauto1.CheckCharacterInText = false;
                    CheckBox1.Checked = false;
                    CheckBox1.Enabled = true;
                    CheckBox2.Enabled = false;
                    CheckBox2.Checked = false;
                    break;
            }
            // This copy must come after the switch so that idauto2 receives the final symbology,
            // character set and flags. When idauto2 is null the copy is skipped, but the preview
            // below is still redrawn.
            if (idauto2 != null)
            {
                idauto2.SymbologyID = idauto1.SymbologyID;
                idauto2.Code128Set = idauto1.Code128Set;
                idauto2.CheckCharacter = idauto1.CheckCharacter;
                idauto2.CheckCharacterInText = idauto1.CheckCharacterInText;
            }
            // Redraws the linear preview using the settings just applied.
            DRAW_LINEAR_Image();
        }

        private void Aztec_left_ValueChanged(object sender, System.EventArgs e)
        {

            if (Aztec_left.Value < 0)
            {
                return;
            }
        }

        private void Aztec_top_ValueChanged(object sender, System.EventArgs e)
        {

            if (Aztec_top.Value < 0)
            {
                return;
            }

        }

        /// <summary>
        /// The handler's name does not match the control it reads: it takes aztec_marginupdown's
        /// value and stores it as a string top margin. decimal.ToString() uses the current culture,
        /// so 1.5 becomes "1,5" under a comma-decimal culture. Margins are written only to
        /// aztecbarcode2, not to aztecbarcode1.
        /// </summary>
        private void numericUpDown12_ValueChanged(object sender, System.EventArgs e)
        {
            if (aztecbarcode2 != null)
            {
                aztecbarcode2.TopMarginCM = aztec_marginupdown.Value.ToString();
            }
            DRAW_Aztec_Image();
        }

        /// <summary>
        /// Stores aztec_margin_leftright's value as aztecbarcode2's left margin string, then
        /// redraws the Aztec preview. Nothing is stored while aztecbarcode2 is null.
        /// </summary>
        private void numericUpDown11_ValueChanged(object sender, System.EventArgs e)
        {
            if (aztecbarcode2 != null)
            {
                aztecbarcode2.LeftMarginCM = aztec_margin_leftright.Value.ToString();
            }
            DRAW_Aztec_Image();
        }

        /// <summary>
        /// Copies aztec_margin_header's value into aztecbarcode2.CaptionTopSpace as a
        /// culture-formatted string, then redraws.
        /// </summary>
        private void numericUpDown6_ValueChanged(object sender, System.EventArgs e)
        {
            if (aztecbarcode2 != null)
            {
                aztecbarcode2.CaptionTopSpace = aztec_margin_header.Value.ToString();
            }
            DRAW_Aztec_Image();
        }

        /// <summary>
        /// Copies aztec_margin_footer's value into aztecbarcode2.CaptionBottomSpace as a
        /// culture-formatted string, then redraws.
        /// </summary>
        private void numericUpDown3_ValueChanged_1(object sender, System.EventArgs e)
        {
            if (aztecbarcode2 != null)
            {
                aztecbarcode2.CaptionBottomSpace = aztec_margin_footer.Value.ToString();
            }
            DRAW_Aztec_Image();
        }

        /// <summary>
        /// Opens Limit1 modally and ignores its result. Because no owner is passed, WinForms uses
        /// the currently active window as the owner, unlike the handlers that pass this.
        /// </summary>
        private void button12_Click(object sender, System.EventArgs e)
        {
            Limit1 frm = new Limit1();
            frm.ShowDialog();
        }
        /// <summary>
        /// Runs on every keystroke, so aztecbarcode2's data and the Aztec preview follow the text
        /// box character by character.
        /// </summary>
        private void aztec_barcodevalue_TextChanged(object sender, System.EventArgs e)
        {
            if (aztecbarcode2 != null)
            {
                aztecbarcode2.DataToEncode = aztec_barcodevalue.Text;
            }
            DRAW_Aztec_Image();
        }

        private void tabPage14_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Picks the Aztec caption font below the symbol. The dialog is seeded with aztecbarcode1's
        /// current font, and Cancel returns with nothing changed. Any exception inside the try
        /// block is swallowed; if the Font constructor throws, for example for a family with no
        /// regular style, no assignment happens at all.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e)
        {
            Font origfnt;
            FontDialog myfont = new FontDialog();
            myfont.Font = aztecbarcode1.CaptionFontBelow;
            if (myfont.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                origfnt = new Font(myfont.Font.Name, myfont.Font.Size, FontStyle.Regular);
                aztecbarcode1.CaptionFontBelow = myfont.Font;
                if (aztecbarcode2 != null)
                {
                    // Copied from aztecbarcode1 rather than straight from the dialog, so both
                    // objects end up holding the same Font instance.
                    aztecbarcode2.CaptionFontBelow = aztecbarcode1.CaptionFontBelow;
                }
                DRAW_Aztec_Image();
            }
            catch
            {
            }
        }

        private void button20_Click(object sender, System.EventArgs e)
        {
            Limit1 frm = new Limit1();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// The ColorDialog is a single shared instance that keeps its state between uses. FullOpen
        /// and Color are therefore set every time, so the picker opens on this caption's current
        /// color rather than the color last picked anywhere.
        /// </summary>
        private void button19_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = aztecbarcode1.CaptionBottomColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            aztecbarcode1.CaptionBottomColor = colr.Color;

            if (aztecbarcode2 != null)
            {
                aztecbarcode2.CaptionBottomColor = aztecbarcode1.CaptionBottomColor;
            }
            DRAW_Aztec_Image();
        }

        /// <summary>
        /// Same pattern for the Aztec symbol's fore color: aztecbarcode1 takes the chosen color, it
        /// is copied to aztecbarcode2 when that exists, and the preview is redrawn.
        /// </summary>
        private void button18_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = aztecbarcode1.ForeColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            aztecbarcode1.ForeColor = colr.Color;

            if (aztecbarcode2 != null)
            {
                aztecbarcode2.ForeColor = aztecbarcode1.ForeColor;
            }
            DRAW_Aztec_Image();
        }

        /// <summary>
        /// aztecbarcode1 always records the chosen back color. aztecbarcode2 receives it only while
        /// chk_aztec is unticked, so ticking that box keeps aztecbarcode2's existing back color
        /// regardless of what is picked.
        /// </summary>
        private void button17_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = aztecbarcode1.BackColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            aztecbarcode1.BackColor = colr.Color;
            if (!chk_aztec.Checked)
            {
                if (aztecbarcode2 != null)
                {
                    aztecbarcode2.BackColor = aztecbarcode1.BackColor;
                }

            }
            DRAW_Aztec_Image();
        }

        /// <summary>
        /// Sets Databar1's font for the caption above the symbol. The dialog is seeded with the
        /// current font, Cancel changes nothing, and any exception in the try block is swallowed.
        /// </summary>
        private void button40_Click(object sender, System.EventArgs e)
        {
            Font origfnt;
            FontDialog myfont = new FontDialog();
            myfont.Font = Databar1.CaptionFontAbove;
            if (myfont.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                origfnt = new Font(myfont.Font.Name, myfont.Font.Size, FontStyle.Regular);
                Databar1.CaptionFontAbove = myfont.Font;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Same dialog flow as the above-caption handler, but for Databar1's caption below the
        /// symbol.
        /// </summary>
        private void button39_Click(object sender, System.EventArgs e)
        {
            Font origfnt;
            FontDialog myfont = new FontDialog();
            myfont.Font = Databar1.CaptionFontBelow;
            if (myfont.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                origfnt = new Font(myfont.Font.Name, myfont.Font.Size, FontStyle.Regular);
                Databar1.CaptionFontBelow = myfont.Font;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Same dialog flow, applied to Databar1.Font itself rather than to a caption font.
        /// </summary>
        private void button33_Click(object sender, System.EventArgs e)
        {
            Font origfnt;
            FontDialog myfont = new FontDialog();
            myfont.Font = Databar1.Font;
            if (myfont.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                origfnt = new Font(myfont.Font.Name, myfont.Font.Size, FontStyle.Regular);
                Databar1.Font = myfont.Font;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Shows Limit1 modally, owned by this form, and ignores its result.
        /// </summary>
        private void button44_Click(object sender, System.EventArgs e)
        {
            Limit1 frm = new Limit1();
            frm.ShowDialog(this);
        }

        #endregion
        /// <summary>
        /// Besides updating Databar1, and Databar2 when it exists, the chosen color is kept in the
        /// form field databarcolcaptionbottom. The fore, text and back color handlers keep their
        /// choices in similar fields.
        /// </summary>
        private void button43_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = Databar1.CaptionBottomColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Databar1.CaptionBottomColor = colr.Color;
            databarcolcaptionbottom = colr.Color;

            if (Databar2 != null)
            {
                Databar2.CaptionBottomColor = Databar1.CaptionBottomColor;
            }
            DRAW_Databar_Image();
        }

        /// <summary>
        /// Sets the color of Databar's human-readable text on Databar1, saves it in databarcolval,
        /// and copies it to Databar2 before redrawing.
        /// </summary>
        private void button34_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = Databar1.TextFontColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Databar1.TextFontColor = colr.Color;
            databarcolval = colr.Color;
            if (Databar2 != null)
            {
                Databar2.TextFontColor = Databar1.TextFontColor;
            }
            DRAW_Databar_Image();
        }

        /// <summary>
        /// The fore color is stored in three places: Databar1, databarcolfor, and Databar2 when it
        /// exists.
        /// </summary>
        private void button42_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = Databar1.ForeColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Databar1.ForeColor = colr.Color;
            databarcolfor = colr.Color;
            if (Databar2 != null)
            {
                Databar2.ForeColor = Databar1.ForeColor;
            }
            DRAW_Databar_Image();
        }

        /// <summary>
        /// databarcolback and Databar1 are updated even while chk_databar_transparent is ticked.
        /// Only the copy to Databar2 is gated by that box.
        /// </summary>
        private void button41_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = Databar1.BackColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Databar1.BackColor = colr.Color;
            databarcolback = colr.Color;
            if (Databar2 != null)
            {
                if (!chk_databar_transparent.Checked)
                {
                    Databar2.BackColor = Databar1.BackColor;
                }
            }
            DRAW_Databar_Image();
        }

        /// <summary>
        /// Only Databar2's text position changes here: ticked places the value above the bars,
        /// unticked places it below. The redraw still runs when Databar2 is null.
        /// </summary>
        private void databar_show_value_in_top_CheckedChanged(object sender, System.EventArgs e)
        {
            if (Databar2 != null)
            {
                if (databar_show_value_in_top.Checked)
                {
                    Databar2.ShowTextLocation = IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.TextAbove;
                }
                else
                {
                    Databar2.ShowTextLocation = IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.TextBelow;
                }
            }
            DRAW_Databar_Image();
        }

        #region RemovedNamesDataMatix
        /// <summary>
        /// Shows Limit1 modally with this form as owner and ignores its result.
        /// </summary>
        private void button28_Click(object sender, System.EventArgs e)
        {
            Limit1 frm = new Limit1();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Picks the QR Code caption font below the symbol. QRCODE1 is set first and QRCODE2 copies
        /// it. A swallowed exception in the try block can leave QRCODE1 changed while the preview
        /// is not redrawn.
        /// </summary>
        private void button27_Click(object sender, System.EventArgs e)
        {
            Font origfnt;
            FontDialog myfont = new FontDialog();
            myfont.Font = QRCODE1.CaptionFontBelow;
            if (myfont.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                origfnt = new Font(myfont.Font.Name, myfont.Font.Size, FontStyle.Regular);
                QRCODE1.CaptionFontBelow = myfont.Font;
                if (QRCODE2 != null)
                {
                    QRCODE2.CaptionFontBelow = QRCODE1.CaptionFontBelow;
                }
                DRAW_QR_Image();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows Limit1 modally with this form as owner and ignores its result.
        /// </summary>
        private void button32_Click(object sender, System.EventArgs e)
        {
            Limit1 frm = new Limit1();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Sets the QR Code bottom caption color on QRCODE1, mirrors it to QRCODE2 when present,
        /// and redraws.
        /// </summary>
        private void button31_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = QRCODE1.CaptionBottomColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            QRCODE1.CaptionBottomColor = colr.Color;
            if (QRCODE2 != null)
            {
                QRCODE2.CaptionBottomColor = QRCODE1.CaptionBottomColor;
            }
            DRAW_QR_Image();
        }

        /// <summary>
        /// Sets the QR Code fore color on QRCODE1, mirrors it to QRCODE2 when present, and redraws.
        /// </summary>
        private void button30_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = QRCODE1.ForeColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            QRCODE1.ForeColor = colr.Color;
            if (QRCODE2 != null)
            {
                QRCODE2.ForeColor = QRCODE1.ForeColor;
            }
            DRAW_QR_Image();

        }

        /// <summary>
        /// QRCODE1 always takes the new back color. QRCODE2 receives it only while chk_qrcode is
        /// unticked.
        /// </summary>
        private void button29_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = QRCODE1.BackColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            QRCODE1.BackColor = colr.Color;
            if (QRCODE2 != null)
            {
                if (!chk_qrcode.Checked)
                {
                    QRCODE2.BackColor = QRCODE1.BackColor;
                }

            }
            DRAW_QR_Image();

        }
        #endregion


        /// <summary>
        /// Shows Limit1 modally with this form as owner and ignores its result.
        /// </summary>
        private void button22_Click(object sender, System.EventArgs e)
        {
            Limit1 frm = new Limit1();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// The order here differs from the other font handlers: the chosen font goes to the
        /// Pdffooterfont field and to PDF417Barcode2, the preview is drawn, and only then is
        /// PDF417Barcode1 updated. If DRAW_PDF417_Image throws, the catch swallows it and
        /// PDF417Barcode1 keeps its old font.
        /// </summary>
        private void button21_Click(object sender, System.EventArgs e)
        {

            FontDialog myfont = new FontDialog();
            myfont.Font = PDF417Barcode1.CaptionFontBelow;
            if (myfont.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                Font origfnt;
                origfnt = new Font(myfont.Font.Name, myfont.Font.Size, FontStyle.Regular);
                Pdffooterfont = myfont.Font;

                // The empty if branch means PDF417Barcode2 is assigned only when it is not null.
                if (PDF417Barcode2 == null) { }
                else
                {
                    PDF417Barcode2.CaptionFontBelow = Pdffooterfont;
                }
                DRAW_PDF417_Image();
                PDF417Barcode1.CaptionFontBelow = myfont.Font;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows Limit1 modally with this form as owner and ignores its result.
        /// </summary>
        private void button26_Click(object sender, System.EventArgs e)
        {
            Limit1 frm = new Limit1();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// For PDF417 the second object is assigned straight from the dialog and before
        /// PDF417Barcode1, the reverse of the Aztec and QR Code handlers. Both end with the same
        /// color.
        /// </summary>
        private void button25_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = PDF417Barcode1.CaptionBottomColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            if (PDF417Barcode2 == null) { }
            else
            {
                PDF417Barcode2.CaptionBottomColor = colr.Color;
            }
            PDF417Barcode1.CaptionBottomColor = colr.Color;
            DRAW_PDF417_Image();
        }

        /// <summary>
        /// Same order for the PDF417 fore color: PDF417Barcode2 when present, then PDF417Barcode1,
        /// then the redraw.
        /// </summary>
        private void button24_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = PDF417Barcode1.ForeColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            if (PDF417Barcode2 == null) { }
            else
            {
                PDF417Barcode2.ForeColor = colr.Color;
            }

            PDF417Barcode1.ForeColor = colr.Color;
            DRAW_PDF417_Image();
        }

        /// <summary>
        /// Unlike the Aztec, Databar, QR Code and Maxicode back-color handlers, no check box gates
        /// the copy here, so PDF417Barcode2 always receives the new back color when it exists.
        /// </summary>
        private void button23_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = PDF417Barcode1.BackColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            if (PDF417Barcode2 == null) { }
            else
            {
                PDF417Barcode2.BackColor = colr.Color;
            }

            PDF417Barcode1.BackColor = colr.Color;
            DRAW_PDF417_Image();
        }
        private void RichTextBox1_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Maxicode1 always takes the back color. Maxicode2 receives it only while chk_maxicode is
        /// unticked, and the Maxicode preview is then redrawn.
        /// </summary>
        private void button47_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = Maxicode1.BackColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Maxicode1.BackColor = colr.Color;
            if (Maxicode2 != null)
            {
                if (!chk_maxicode.Checked)
                {
                    Maxicode2.BackColor = Maxicode1.BackColor;
                }

            }
            Draw_Maxicode_Image();
        }

        /// <summary>
        /// Sets the Maxicode fore color on Maxicode1, copies it to Maxicode2 when present, and
        /// redraws the Maxicode preview.
        /// </summary>
        private void button48_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = Maxicode1.ForeColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Maxicode1.ForeColor = colr.Color;
            if (Maxicode2 != null)
            {
                Maxicode2.ForeColor = Maxicode1.ForeColor;
            }
            Draw_Maxicode_Image();
        }

        /// <summary>
        /// Sets Maxicode1's bottom caption color from the shared dialog. The else branch holds the
        /// single assignment that runs when the dialog is not cancelled.
        /// </summary>
        private void button49_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = Maxicode1.CaptionBottomColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            else
                Maxicode1.CaptionBottomColor = colr.Color;
        }

        /// <summary>
        /// Same flow for Maxicode1's top caption color: Cancel returns, and any other result
        /// assigns the picked color to Maxicode1.
        /// </summary>
        private void button50_Click(object sender, System.EventArgs e)
        {
            ColorDialog colr = cls_static.cls_static.Publiccolordialog;
            colr.FullOpen = true;
            colr.Color = Maxicode1.CaptionTopColor;
            if (colr.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            else
                Maxicode1.CaptionTopColor = colr.Color;
        }
    }
}
