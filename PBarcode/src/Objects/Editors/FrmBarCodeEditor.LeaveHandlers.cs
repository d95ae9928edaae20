/*
 * Handles the setting controls of the barcode editor form. The Maxicode and DataMatrix buttons
 * open font and color pickers for captions and colors. Selectors and check boxes enable dependent
 * inputs and push values into the second barcode instances (Maxicode2, Databar2, PDF417Barcode2,
 * QRCODE2, DataMatrixBarcode2). Leave handlers refill emptied numeric boxes from their Value, and
 * help buttons open a message dialog. A typical change reads a control, writes a barcode property,
 * copies it to the second instance when that instance is not null, and then calls the matching
 * DRAW_ method. Every dialog is shown modally, so each handler resumes only after the user closes
 * it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IDAutomation.Windows.Forms.PDF417Barcode;
using IDAutomation.Windows.Forms.DataMatrixBarcode;
using IDAutomation.Windows.Forms.Maxicode;
using IDAutomation.Windows.Forms.MICRControl;
using IDAutomation.Windows.Forms.QRCodeBarcode;

using System.Drawing;



namespace PBarcode.Objects.Editors
{
    public partial class FrmBarCodeEditor : System.Windows.Forms.Form, IDrawObjectEditor
    {





        /// <summary>
        /// Opens a font dialog seeded with Maxicode1's current above-caption font. On OK the chosen
        /// font replaces that caption font; on Cancel nothing changes and no other work is done.
        /// </summary>
        private void button46_Click(object sender, System.EventArgs e)
        {

            System.Windows.Forms.FontDialog fd = new System.Windows.Forms.FontDialog();


            // Seeding the dialog makes it open on the font already in use, so pressing OK without
            // touching anything keeps the same face, size and style.
            fd.Font = Maxicode1.CaptionFontAbove;

            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                //Cancel Clicked
            }
            else
            {
                // An exception anywhere inside this block is caught and dropped. A failed font
                // change therefore shows no message and the handler simply returns with whatever
                // state it reached.
                try
                {
                    System.Drawing.Font font = new Font(fd.Font.Name, fd.Font.Size, System.Drawing.FontStyle.Regular);
                    // The dialog's own Font object is assigned to the caption property, so the
                    // caption takes the full selection, including any style the user picked in the
                    // dialog.
                    Maxicode1.CaptionFontAbove = fd.Font;
                }
                catch
                {

                }
            }


        }

        /// <summary>
        /// Same flow as the above-caption picker, applied to Maxicode1's below-caption font: seed,
        /// show, and on OK assign inside a try block whose catch ignores any failure.
        /// </summary>
        private void button45_Click(object sender, System.EventArgs e)
        {

            System.Windows.Forms.FontDialog fd = new System.Windows.Forms.FontDialog();


            fd.Font = Maxicode1.CaptionFontBelow;

            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                //Cancel Clicked
            }
            else
            {
                try
                {
                    System.Drawing.Font font = new Font(fd.Font.Name, fd.Font.Size, System.Drawing.FontStyle.Regular);
                    Maxicode1.CaptionFontBelow = fd.Font;
                }
                catch
                {

                }
            }


        }




        /// <summary>
        /// Creates a new Limit1 dialog on each click and shows it modally with this form as owner.
        /// Nothing is read back from it after it closes.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {

            Limit1 limit = new Limit1();

            limit.ShowDialog(this);
        }




        /// <summary>
        /// Changes the DataMatrix below-caption font, mirrors it to the second instance and
        /// redraws. All three steps run inside one try block, so they succeed or stop together
        /// without a visible error.
        /// </summary>
        private void button10_Click(object sender, System.EventArgs e)
        {

            System.Windows.Forms.FontDialog fd = new System.Windows.Forms.FontDialog();


            // The dialog starts on DataMatrixBarcode1's current below-caption font, not on the
            // second instance's font.
            fd.Font = DataMatrixBarcode1.CaptionFontBelow;

            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                //Cancel Clicked
            }
            else
            {
                try
                {
                    System.Drawing.Font font = new Font(fd.Font.Name, fd.Font.Size, System.Drawing.FontStyle.Regular);
                    this.DataMatrixBarcode1.CaptionFontBelow = fd.Font;

                    // DataMatrixBarcode2 may be null, so the copy is guarded. Without the check a
                    // null instance would throw, and the empty catch below would then also skip
                    // the redraw.
                    if (this.DataMatrixBarcode2 != null)
                    {
                        // The copy reads back from DataMatrixBarcode1 rather than from the dialog,
                        // so the second instance always receives the value the first one ended up
                        // holding.
                        this.DataMatrixBarcode2.CaptionFontBelow = this.DataMatrixBarcode1.CaptionFontBelow;
                    }

                    // The redraw sits inside the try, so an exception raised while drawing is
                    // swallowed as well.
                    this.DRAW_Datamatrix_Image();
                }
                catch
                {

                }
            }


        }



        /// <summary>
        /// Same behaviour as the other Limit1 button: a fresh dialog on each click, shown modally
        /// with this form as owner, with no result used afterwards.
        /// </summary>
        private void button16_Click(object sender, System.EventArgs e)
        {

            Limit1 limit = new Limit1();
            limit.ShowDialog(this);
        }



        /// <summary>
        /// Picks the DataMatrix bottom caption color through a color dialog, mirrors it to the
        /// second instance and redraws. All of this happens only when the user presses OK.
        /// </summary>
        private void button15_Click(object sender, System.EventArgs e)
        {

            // The color dialog comes from a static member instead of being created here. Whatever
            // settings that instance carries are used for this pick, and the three DataMatrix
            // color buttons use the same member.
            System.Windows.Forms.ColorDialog colorDialog1 = PBarcode.cls_static.cls_static.Publiccolordialog;

            // FullOpen shows the custom color section as soon as the dialog opens, so the user
            // does not have to expand it first.
            colorDialog1.FullOpen = true;

            // Preselecting the current color means OK without a new choice writes back the same
            // color.
            colorDialog1.Color = DataMatrixBarcode1.CaptionBottomColor;

            if (colorDialog1.ShowDialog() == DialogResult.Cancel)
            {
                //Cancel Clicked
            }
            else
            {

                DataMatrixBarcode1.CaptionBottomColor = colorDialog1.Color;

                // Cancel skips the copy and the redraw, because both live in the else branch.
                if (this.DataMatrixBarcode2 != null)
                {
                    this.DataMatrixBarcode2.CaptionBottomColor = this.DataMatrixBarcode1.CaptionBottomColor;
                }


                this.DRAW_Datamatrix_Image();
            }

        }



        /// <summary>
        /// Sets DataMatrixBarcode1's ForeColor from the color dialog, mirrors it to
        /// DataMatrixBarcode2 when that exists, then redraws.
        /// </summary>
        private void button14_Click(object sender, System.EventArgs e)
        {

            System.Windows.Forms.ColorDialog colorDialog1 = PBarcode.cls_static.cls_static.Publiccolordialog;

            colorDialog1.FullOpen = true;

            // The cast to Control reads and writes ForeColor as Control declares it. The same cast
            // is used on both instances, so they refer to the same property.
            colorDialog1.Color = ((Control)DataMatrixBarcode1).ForeColor;

            if (colorDialog1.ShowDialog() == DialogResult.Cancel)
            {
                //Cancel Clicked
            }
            else
            {

                ((Control)DataMatrixBarcode1).ForeColor = colorDialog1.Color;

                if (this.DataMatrixBarcode2 != null)
                {
                    ((Control)this.DataMatrixBarcode2).ForeColor = ((Control)this.DataMatrixBarcode1).ForeColor;
                }

                this.DRAW_Datamatrix_Image();

            }

        }


        /// <summary>
        /// Back color picker for DataMatrixBarcode1. Unlike the fore color handler, the copy to the
        /// second instance also depends on chk_datamatrix.
        /// </summary>
        private void button13_Click(object sender, System.EventArgs e)
        {

            System.Windows.Forms.ColorDialog colorDialog1 = PBarcode.cls_static.cls_static.Publiccolordialog;

            colorDialog1.FullOpen = true;

            colorDialog1.Color = ((Control)DataMatrixBarcode1).BackColor;

            if (colorDialog1.ShowDialog() == DialogResult.Cancel)
            {
                //Cancel Clicked
            }
            else
            {

                ((Control)DataMatrixBarcode1).BackColor = colorDialog1.Color;



                if (this.DataMatrixBarcode2 != null)
                {
                    // When chk_datamatrix is checked, the second instance keeps its own back
                    // color. DataMatrixBarcode1 still changes and the image is still redrawn.
                    if (this.chk_datamatrix.Checked == false)
                    {
                        ((Control)this.DataMatrixBarcode2).BackColor = ((Control)this.DataMatrixBarcode1).BackColor;
                    }
                }


                this.DRAW_Datamatrix_Image();
            }

        }


        private void tabPage10_Click(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// Reacts to the Maxicode mode selection in two steps: it enables or disables the country,
        /// service class and zip inputs, then sets Maxicode2's EncodingMode. It finishes with a
        /// redraw.
        /// </summary>
        private void maxicode_encoding_modes_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Indexes 0 and 1 enable the three inputs, and indexes 2 to 5 disable them. Any other
            // index, such as -1 when nothing is selected, leaves their enabled state as it was.
            switch (this.maxicode_encoding_modes.SelectedIndex)
            {
                case 0:

                    this.maxicode_country_code.Enabled = true;
                    this.maxicode_service_class.Enabled = true;
                    this.maxicode_zip_code.Enabled = true;

                    break;
                case 1:

                    this.maxicode_country_code.Enabled = true;
                    this.maxicode_service_class.Enabled = true;
                    this.maxicode_zip_code.Enabled = true;

                    break;
                case 2:

                    this.maxicode_country_code.Enabled = false;
                    this.maxicode_service_class.Enabled = false;
                    this.maxicode_zip_code.Enabled = false;

                    break;
                case 3:
                    this.maxicode_country_code.Enabled = false;
                    this.maxicode_service_class.Enabled = false;
                    this.maxicode_zip_code.Enabled = false;
                    break;
                case 4:
                    this.maxicode_country_code.Enabled = false;
                    this.maxicode_service_class.Enabled = false;
                    this.maxicode_zip_code.Enabled = false;
                    break;
                case 5:
                    this.maxicode_country_code.Enabled = false;
                    this.maxicode_service_class.Enabled = false;
                    this.maxicode_zip_code.Enabled = false;
                    break;
            }


            // The mode is written only when Maxicode2 exists. The enable states above and the
            // redraw below run either way.
            if (this.Maxicode2 != null)
            {
                // Each index maps to the mode one step above it: 0 gives ModeTwo, 1 gives
                // ModeThree, up to 4 giving ModeSix. Indexes that reach default keep the current
                // mode.
                switch (this.maxicode_encoding_modes.SelectedIndex)
                {
                    case 0:

                        this.Maxicode2.EncodingMode = IDAutomation.Windows.Forms.Maxicode.EncodingModes.ModeTwo;
                        break;
                    case 1:
                        this.Maxicode2.EncodingMode = IDAutomation.Windows.Forms.Maxicode.EncodingModes.ModeThree;

                        break;
                    case 2:
                        this.Maxicode2.EncodingMode = IDAutomation.Windows.Forms.Maxicode.EncodingModes.ModeFour;
                        break;
                    case 3:
                        this.Maxicode2.EncodingMode = IDAutomation.Windows.Forms.Maxicode.EncodingModes.ModeFive;
                        break;
                    case 4:
                        this.Maxicode2.EncodingMode = IDAutomation.Windows.Forms.Maxicode.EncodingModes.ModeSix;
                        break;
                    default:

                        break;
                }
            }

            Draw_Maxicode_Image();


        }

        /// <summary>
        /// Reads databar_xtoyratio directly rather than the sender, applies it to Databar2 when
        /// present, and redraws the Databar preview.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, System.EventArgs e)
        {

            if (this.Databar2 != null)
            {
                // The cast truncates toward zero, so a Value of 2.9 is stored as 2.
                this.Databar2.XtoYRatio = (int)this.databar_xtoyratio.Value;

            }
            // The redraw runs even when Databar2 is null.
            this.DRAW_Databar_Image();


        }

        /// <summary>
        /// Keeps the three micro PDF inputs enabled only while pdf_enable_micro is checked. It then
        /// copies the checked state into PDF417Barcode2.MacroPDFEnable when that instance exists,
        /// and redraws.
        /// </summary>
        private void pdf_enable_micro_CheckedChanged(object sender, System.EventArgs e)
        {

            // Enabling follows the check box exactly, so unchecking greys out the ID, last segment
            // and segment index inputs together, and checking turns all three back on.
            if (this.pdf_enable_micro.Checked == true)
            {
                this.pdf_micro_pdf_id.Enabled = true;
                this.pdf_micro_pdf_last_segment.Enabled = true;
                this.pdf_micro_pdf_segment_index.Enabled = true;

            }
            else
            {
                this.pdf_micro_pdf_id.Enabled = false;
                this.pdf_micro_pdf_last_segment.Enabled = false;
                this.pdf_micro_pdf_segment_index.Enabled = false;
            }


            // The empty branch means a missing second instance only skips the property write; the
            // redraw below still happens.
            if (this.PDF417Barcode2 == null)
            {

            }
            else
            {
                if (this.pdf_enable_micro.Checked == true)
                {
                    this.PDF417Barcode2.MacroPDFEnable = true;
                }
                else
                {
                    this.PDF417Barcode2.MacroPDFEnable = false;
                }
            }


            this.DRAW_PDF417_Image();



        }

        /// <summary>
        /// Runs on each text change of pdf_header. It updates PDF417Barcode2's above caption when
        /// that instance exists, then redraws.
        /// </summary>
        private void pdf_header_TextChanged(object sender, System.EventArgs e)
        {
            if (this.PDF417Barcode2 == null)
            {

            }
            else
            {
                this.PDF417Barcode2.CaptionAbove = "DEMO";
            }

            this.DRAW_PDF417_Image();

        }

        /// <summary>
        /// Copies the whole pdf_value text into DataToEncode on every text change, so the preview
        /// follows the box as the user types. An empty box gives an empty data string.
        /// </summary>
        private void pdf_value_TextChanged(object sender, System.EventArgs e)
        {

            if (this.PDF417Barcode2 == null)
            {

            }
            else
            {
                this.PDF417Barcode2.DataToEncode = this.pdf_value.Text;
            }

            this.DRAW_PDF417_Image();


        }



        private void databar_supp_sepration_ValueChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Maps the selected index to a QRCODE2 version and redraws. Index 0 selects Auto, index 1
        /// selects Standard1, and index 5 selects Standard5.
        /// </summary>
        private void qr_version_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Indexes that match no case, including -1 when nothing is selected, leave Version
            // unchanged, but the redraw after the switch still runs.
            switch (qr_version.SelectedIndex)
            {
                case 0:
                    QRCODE2.Version = QRCodeBarcode.Versions.Auto;
                    break;
                case 1:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard1;
                    break;
                case 2:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard2;
                    break;
                case 3:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard3;
                    break;
                case 4:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard4;
                    break;
                case 5:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard5;
                    break;
                case 6:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard6;
                    break;
                case 7:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard7;
                    break;
                case 8:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard8;
                    break;
                case 9:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard9;
                    break;
                case 10:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard10;
                    break;
                case 11:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard11;
                    break;
                case 12:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard12;
                    break;
                case 13:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard13;
                    break;
                case 14:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard14;
                    break;
                case 15:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard15;
                    break;
                case 16:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard16;
                    break;
                case 17:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard18;
                    break;
                case 18:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard19;
                    break;
                case 19:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard20;
                    break;
                case 20:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard21;
                    break;
                case 21:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard22;
                    break;
                case 22:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard23;
                    break;
                case 23:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard24;
                    break;
                case 24:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard25;
                    break;
                case 25:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard26;
                    break;
                case 26:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard27;
                    break;
                case 27:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard28;
                    break;
                case 28:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard29;
                    break;
                case 29:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard30;
                    break;
                case 30:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard31;
                    break;
                case 31:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard32;
                    break;
                case 32:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard33;
                    break;
                case 33:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard34;
                    break;
                case 34:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard35;
                    break;
                case 35:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard36;
                    break;
                case 36:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard37;
                    break;
                case 37:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard38;
                    break;
                case 38:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard39;
                    break;
                case 39:
                    QRCODE2.Version = QRCodeBarcode.Versions.Standard40;
                    break;
            }

            this.DRAW_QR_Image();
        }


        /// <summary>
        /// On leaving the box with its text erased, writes the text form of its Value back, so a
        /// Value of 12 shows "12" again instead of a blank.
        /// </summary>
        private void Aztec_left_Leave(object sender, System.EventArgs e)
        {
            // Only exactly empty text triggers the refill. Text made of spaces, or any other
            // content, is left as typed.
            if (this.Aztec_left.Text == "")
            {
                this.Aztec_left.Text = this.Aztec_left.Value.ToString(); ;
            }
        }

        private void Aztec_top_Leave(object sender, System.EventArgs e)
        {
            if (this.Aztec_top.Text == "")
            {
                this.Aztec_top.Text = this.Aztec_top.Value.ToString(); ;
            }
        }

        /// <summary>
        /// Same refill rule for the Aztec symbol count box. Only the displayed text is written; the
        /// Value itself is not assigned here.
        /// </summary>
        private void aztec_number_of_symbols_Leave(object sender, System.EventArgs e)
        {
            if (this.aztec_number_of_symbols.Text == "")
            {
                this.aztec_number_of_symbols.Text = this.aztec_number_of_symbols.Value.ToString();
            }
        }

        /// <summary>
        /// Aztec error correction level box, restored from its Value when focus leaves it empty.
        /// </summary>
        private void aztec_ec_level_Leave(object sender, System.EventArgs e)
        {
            if (this.aztec_ec_level.Text == "")
            {
                this.aztec_ec_level.Text = this.aztec_ec_level.Value.ToString(); ;
            }
        }

        /// <summary>
        /// Aztec X dimension box, following the same empty-text refill.
        /// </summary>
        private void aztec_xdimention_Leave(object sender, System.EventArgs e)
        {
            if (this.aztec_xdimention.Text == "")
            {
                this.aztec_xdimention.Text = this.aztec_xdimention.Value.ToString(); ;
            }
        }

        private void aztec_marginupdown_Leave(object sender, System.EventArgs e)
        {
            if (this.aztec_marginupdown.Text == "")
            {
                this.aztec_marginupdown.Text = this.aztec_marginupdown.Value.ToString(); ;
            }
        }

        private void aztec_margin_leftright_Leave(object sender, System.EventArgs e)
        {
            if (this.aztec_margin_leftright.Text == "")
            {
                this.aztec_margin_leftright.Text = this.aztec_margin_leftright.Value.ToString(); ;
            }
        }

        /// <summary>
        /// Aztec header and footer margin boxes use the same rule; neither handler calls a redraw.
        /// </summary>
        private void aztec_margin_header_Leave(object sender, System.EventArgs e)
        {
            if (this.aztec_margin_header.Text == "")
            {
                this.aztec_margin_header.Text = this.aztec_margin_header.Value.ToString(); ;
            }
        }

        private void aztec_margin_footer_Leave(object sender, System.EventArgs e)
        {
            if (this.aztec_margin_footer.Text == "")
            {
                this.aztec_margin_footer.Text = this.aztec_margin_footer.Value.ToString(); ;
            }
        }



        /// <summary>
        /// The Databar leave handlers follow the same rule: an emptied box gets its current Value
        /// back as text when focus moves away.
        /// </summary>
        private void databar_left_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_left.Text == "")
            {
                this.databar_left.Text = this.databar_left.Value.ToString();
            }
        }

        private void databar_top_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_top.Text == "")
            {
                this.databar_top.Text = this.databar_top.Value.ToString(); ;
            }
        }

        /// <summary>
        /// Databar PDF column and row boxes are refilled the same way.
        /// </summary>
        private void databar_pdf_columns_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_pdf_columns.Text == "")
            {
                this.databar_pdf_columns.Text = this.databar_pdf_columns.Value.ToString(); ;
            }
        }

        private void databar_pdf_rows_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_pdf_rows.Text == "")
            {
                this.databar_pdf_rows.Text = this.databar_pdf_rows.Value.ToString(); ;
            }
        }

        /// <summary>
        /// Restoring the text here makes no redraw call of its own. Applying the ratio is handled
        /// by numericUpDown2_ValueChanged.
        /// </summary>
        private void databar_xtoyratio_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_xtoyratio.Text == "")
            {
                this.databar_xtoyratio.Text = this.databar_xtoyratio.Value.ToString(); ;
            }
        }

        private void databar_Height_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_Height.Text == "")
            {
                this.databar_Height.Text = this.databar_Height.Value.ToString(); ;
            }
        }

        private void databar_width_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_width.Text == "")
            {
                this.databar_width.Text = this.databar_width.Value.ToString(); ;
            }
        }

        private void databar_top_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_top_margin.Text == "")
            {
                this.databar_top_margin.Text = this.databar_top_margin.Value.ToString(); ;
            }
        }

        private void databar_left_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_left_margin.Text == "")
            {
                this.databar_left_margin.Text = this.databar_left_margin.Value.ToString(); ;
            }
        }

        private void databar_text_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_text_margin.Text == "")
            {
                this.databar_text_margin.Text = this.databar_text_margin.Value.ToString(); ;
            }
        }

        private void databar_header_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_header_margin.Text == "")
            {
                this.databar_header_margin.Text = this.databar_header_margin.Value.ToString(); ;
            }

        }

        /// <summary>
        /// Sets Databar2's bottom caption spacing from the footer margin when Databar2 exists, then
        /// redraws. Convert.ToSingle turns a Value of 2.5 into 2.5f.
        /// </summary>
        private void databar_footer_margin_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.Databar2 != null)
            {
                this.Databar2.CaptionBottomSpace = Convert.ToSingle(this.databar_footer_margin.Value);
            }
            this.DRAW_Databar_Image();
        }

        /// <summary>
        /// Pairs with the ValueChanged handler above: this one only repairs an empty display, while
        /// the other applies the value to the barcode.
        /// </summary>
        private void databar_footer_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.databar_footer_margin.Text == "")
            {
                this.databar_footer_margin.Text = this.databar_footer_margin.Value.ToString();
            }
        }

        private void datametrix_left_ValueChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The DataMatrix position, X dimension and margin boxes use the same refill on Leave:
        /// empty text is replaced by the Value's text.
        /// </summary>
        private void datametrix_left_Leave(object sender, System.EventArgs e)
        {
            if (this.datametrix_left.Text == "")
            {
                this.datametrix_left.Text = this.datametrix_left.Value.ToString();
            }
        }

        private void datametrix_top_Leave(object sender, System.EventArgs e)
        {
            if (this.datametrix_top.Text == "")
            {
                this.datametrix_top.Text = this.datametrix_top.Value.ToString();
            }
        }

        private void datametrix_xdimention_Leave(object sender, System.EventArgs e)
        {
            if (this.datametrix_xdimention.Text == "")
            {
                this.datametrix_xdimention.Text = this.datametrix_xdimention.Value.ToString();
            }
        }

        private void datametrix_top_buttom_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.datametrix_top_buttom_margin.Text == "")
            {
                this.datametrix_top_buttom_margin.Text = this.datametrix_top_buttom_margin.Value.ToString();
            }
        }

        private void datametrix_left_right_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.datametrix_left_right_margin.Text == "")
            {
                this.datametrix_left_right_margin.Text = this.datametrix_left_right_margin.Value.ToString();
            }

        }

        private void datametrix_header_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.datametrix_header_margin.Text == "")
            {
                this.datametrix_header_margin.Text = this.datametrix_header_margin.Value.ToString();
            }

        }

        private void datametrix_footer_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.datametrix_footer_margin.Text == "")
            {
                this.datametrix_footer_margin.Text = this.datametrix_footer_margin.Value.ToString();
            }
        }

        /// <summary>
        /// The Maxicode left and top boxes refill their emptied text from Value on Leave.
        /// </summary>
        private void maxicode_left_Leave(object sender, System.EventArgs e)
        {
            if (this.maxicode_left.Text == "")
            {
                this.maxicode_left.Text = this.maxicode_left.Value.ToString();
            }
        }

        private void maxicode_top_Leave(object sender, System.EventArgs e)
        {
            if (this.maxicode_top.Text == "")
            {
                this.maxicode_top.Text = this.maxicode_top.Value.ToString();
            }
        }

        /// <summary>
        /// The MICR left, top and character spacing boxes are restored the same way.
        /// </summary>
        private void micr_left_Leave(object sender, System.EventArgs e)
        {
            if (this.micr_left.Text == "")
            {
                this.micr_left.Text = this.micr_left.Value.ToString();
            }
        }

        private void micr_top_Leave(object sender, System.EventArgs e)
        {
            if (this.micr_top.Text == "")
            {
                this.micr_top.Text = this.micr_top.Value.ToString();
            }
        }

        private void micr_character_spacing_Leave(object sender, System.EventArgs e)
        {
            if (this.micr_character_spacing.Text == "")
            {
                this.micr_character_spacing.Text = this.micr_character_spacing.Value.ToString();
            }
        }

        /// <summary>
        /// The QR position, X dimension and margin boxes each refill emptied text from their Value
        /// when focus leaves.
        /// </summary>
        private void qr_left_Leave(object sender, System.EventArgs e)
        {
            if (this.qr_left.Text == "")
            {
                this.qr_left.Text = this.qr_left.Value.ToString();

            }
        }

        private void qr_top_Leave(object sender, System.EventArgs e)
        {
            if (this.qr_top.Text == "")
            {
                this.qr_top.Text = this.qr_top.Value.ToString();
            }
        }

        private void qr_xdimention_Leave(object sender, System.EventArgs e)
        {
            if (this.qr_xdimention.Text == "")
            {
                this.qr_xdimention.Text = this.qr_xdimention.Value.ToString();
            }
        }

        private void qr_topbuttom_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.qr_topbuttom_margin.Text == "")
            {
                this.qr_topbuttom_margin.Text = this.qr_topbuttom_margin.Value.ToString();
            }
        }

        private void qr_left_right_margin_LocationChanged(object sender, System.EventArgs e)
        {

        }

        private void qr_left_right_margin_Leave(object sender, System.EventArgs e)
        {

            if (this.qr_left_right_margin.Text == "")
            {
                this.qr_left_right_margin.Text = this.qr_left_right_margin.Value.ToString();
            }

        }

        private void qr_header_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.qr_header_margin.Text == "")
            {
                this.qr_header_margin.Text = this.qr_header_margin.Value.ToString();
            }
        }

        private void qr_footer_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.qr_footer_margin.Text == "")
            {
                this.qr_footer_margin.Text = this.qr_footer_margin.Value.ToString();
            }
        }

        /// <summary>
        /// The PDF position, column, row, error correction and ratio boxes follow the same refill
        /// rule.
        /// </summary>
        private void pdf_left_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_left.Text == "")
            {
                this.pdf_left.Text = this.pdf_left.Value.ToString();
            }
        }

        private void pdf_top_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_top.Text == "")
            {
                this.pdf_top.Text = this.pdf_top.Value.ToString();
            }
        }

        private void pdf_columns_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_columns.Text == "")
            {
                this.pdf_columns.Text = this.pdf_columns.Value.ToString();
            }
        }

        private void pdf_rows_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_rows.Text == "")
            {
                this.pdf_rows.Text = this.pdf_rows.Value.ToString();
            }
        }

        private void pdf_ec_level_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_ec_level.Text == "")
            {
                this.pdf_ec_level.Text = this.pdf_ec_level.Value.ToString();
            }
        }

        private void pdf_xtoyratio_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_xtoyratio.Text == "")
            {
                this.pdf_xtoyratio.Text = this.pdf_xtoyratio.Value.ToString();
            }
        }

        /// <summary>
        /// Applies the PDF X to Y ratio when PDF417Barcode2 exists, then redraws. The Value is cast
        /// to int first and then converted to double, so 3.6 becomes 3 and is stored as 3.0.
        /// </summary>
        private void pdf_xtoyratio_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.PDF417Barcode2 == null)
            {

            }
            else
            {
                this.PDF417Barcode2.XtoYRatio = Convert.ToDouble((int)this.pdf_xtoyratio.Value);
            }

            this.DRAW_PDF417_Image();


        }

        /// <summary>
        /// Refill rule for the micro PDF ID and segment index boxes.
        /// pdf_enable_micro_CheckedChanged enables and disables these boxes.
        /// </summary>
        private void pdf_micro_pdf_id_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_micro_pdf_id.Text == "")
            {
                this.pdf_micro_pdf_id.Text = this.pdf_micro_pdf_id.Value.ToString();
            }
        }

        private void pdf_micro_pdf_segment_index_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_micro_pdf_segment_index.Text == "")
            {
                this.pdf_micro_pdf_segment_index.Text = this.pdf_micro_pdf_segment_index.Value.ToString();
            }
        }

        /// <summary>
        /// The PDF X dimension and margin boxes use the same refill rule, without a redraw.
        /// </summary>
        private void pdf_xdimention_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_xdimention.Text == "")
            {
                this.pdf_xdimention.Text = this.pdf_xdimention.Value.ToString();
            }
        }

        private void pdf_top_buttom_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_top_buttom_margin.Text == "")
            {
                this.pdf_top_buttom_margin.Text = this.pdf_top_buttom_margin.Value.ToString();
            }

        }

        private void pdf_left_right_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_left_right_margin.Text == "")
            {
                this.pdf_left_right_margin.Text = this.pdf_left_right_margin.Value.ToString();
            }

        }

        private void pdf_header_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_header_margin.Text == "")
            {
                this.pdf_header_margin.Text = this.pdf_header_margin.Value.ToString();
            }

        }

        private void pdf_footer_margin_Leave(object sender, System.EventArgs e)
        {
            if (this.pdf_footer_margin.Text == "")
            {
                this.pdf_footer_margin.Text = this.pdf_footer_margin.Value.ToString();
            }

        }


        private void groupBox1_Enter_1(object sender, System.EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Help button that builds a new Frm_Custom_Message, sets its Heading and Msg text, and
        /// shows it modally with this form as owner. Nothing is read back after it closes.
        /// </summary>
        private void button37_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "Composite Data :";
            msg.Msg = "Composite Data value is a special 2D Composite Component symbol printed above the linear barcode.";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Help text for the PDF column count, shown in the same modal message form.
        /// </summary>
        private void button58_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "PDF Columns :";
            msg.Msg = "Number of Columns in the PDF barcode.";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Help text for the PDF row count.
        /// </summary>
        private void button59_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "PDF Rows :";
            msg.Msg = "Number of Rows in the PDF barcode.";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Help text for the PDF module width to height ratio.
        /// </summary>
        private void button60_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "PDF X to Y Ratio :";
            msg.Msg = "Ratio of width to height of modules in PDF barcode.";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Help text for the PDF error correction level.
        /// </summary>
        private void button61_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "PDF EC Level :";
            msg.Msg = "An error-correction mechanism is built in each symbol so that the symbol can still be decoded even if it is damaged in PDF barcode.";

            msg.ShowDialog(this);
        }

        private void button62_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "PDF Mode :";
            msg.Msg = "Mode used to encode data in the PDF barcode.";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Help text for the truncated PDF417 option. It is the longest message, so the message
        /// form must display several sentences.
        /// </summary>
        private void button63_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "Truncated PDF417 :";
            msg.Msg = "A truncated PDF417 symbol uses less area than the normal PDF417 barcode. By selecting this option, the right hand side of the symbol is removed or truncated. This option should be used primarily in a clean environment, since it is more susceptible to damage.";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Shows the same encoding mode heading and message as button46_Click_1.
        /// </summary>
        private void button38_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "Encoding Mode :";
            msg.Msg = "Encoding Mode is mode of compaction to encode data in the symbol.";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Separate from the button45_Click font handler. The _1 suffix keeps the two method names
        /// distinct within this class.
        /// </summary>
        private void button45_Click_1(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "Preferred Format :";
            msg.Msg = "Preferred Mode determines the smallest size of the symbol.";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Help text tying message append to a Number of Symbols value above 1.
        /// </summary>
        private void Button74_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "Message append :";
            msg.Msg = "Message appended across multiple symbols if Number of Symbols is greater than 1.";

            msg.ShowDialog(this);
        }

        private void button56_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "Reader initialization :";
            msg.Msg = "Reader Initialization symbol allows the barcode reader to decode menu symbols or 'Reader Initialization Symbols' if supported by the reader.";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Help text for the number of symbols used for message append.
        /// </summary>
        private void button35_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "Number of symbols :";
            msg.Msg = "Number of symbols used to invoke message append across symbols.";

            msg.ShowDialog(this);
        }

        private void button36_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "Error correction level :";
            msg.Msg = "Error correction allows the symbol to endure some damage without causing loss of data.";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Same heading and message as button38_Click, shown from a different button.
        /// </summary>
        private void button46_Click_1(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "Encoding Mode :";
            msg.Msg = "Encoding Mode is mode of compaction to encode data in the symbol.";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Help text describing the version as the module configuration.
        /// </summary>
        private void button49_Click_1(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "Version :";
            msg.Msg = "Version is configuration or number of modules (combination of black and white dots).";

            msg.ShowDialog(this);
        }

        /// <summary>
        /// Help text for the error correction level, worded like the PDF one but without the PDF
        /// reference.
        /// </summary>
        private void button50_Click_1(object sender, System.EventArgs e)
        {
            Frm_Custom_Message msg = new Frm_Custom_Message();
            msg.Heading = "Error correction level :";
            msg.Msg = "An error-correction mechanism is built in each symbol so that the symbol can still be decoded even if it is damaged.";

            msg.ShowDialog(this);
        }
    }
}
