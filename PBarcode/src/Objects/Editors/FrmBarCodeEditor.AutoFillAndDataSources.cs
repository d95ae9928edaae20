/*
 * Runs the input controls shared by the barcode editor's symbology tabs. Info buttons open a modal
 * Frm_Custom_Message with fixed help text. Data-source combos switch each value box between manual
 * entry and a read-only value. That value is taken from the first line of a file in the DataSet
 * folder beside the executable. Other buttons append the current date or time to a value box,
 * either in a culture-default pattern or in a format typed into a combo. The DataBar and linear
 * handlers push settings into Databar2 or idauto2 and redraw the preview, and RotateImage returns
 * a new bitmap holding an image turned by a given angle.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using LinearBarCode;

namespace PBarcode.Objects.Editors
{
	public partial class FrmBarCodeEditor : System.Windows.Forms.Form, IDrawObjectEditor
	{
        #region Custom Code
        /// <summary>
        /// Each info button in this region follows the same pattern. It builds a fresh
        /// Frm_Custom_Message, sets Heading and Msg, then calls ShowDialog(this), so the popup is
        /// owned by the editor and the handler returns only after the user closes it.
        /// </summary>
        private void button52_Click(object sender, System.EventArgs e)
        {
            // A new popup is created on every click, so no state carries over between two presses
            // of the same button.
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Encoding Mode :";
            FM1.Msg = "Encoding Mode is mode of compaction to encode data in the symbol.";
            FM1.ShowDialog(this);
        }

        /// <summary>
        /// Help for the country code field; same popup pattern as the encoding mode button above.
        /// </summary>
        private void button53_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Country Code :";
            FM1.Msg = "Country Code is alphabetic or numeric geographical codes developed to represent countries and dependent areas used in data processing and communications.";
            FM1.ShowDialog(this);
        }

        private void button54_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Service Class :";
            FM1.Msg = "Service Class is a code assigned by the carrier.";
            FM1.ShowDialog(this);
        }

        /// <summary>
        /// Help for the zip code field of the same carrier-related group as country code and
        /// service class.
        /// </summary>
        private void button55_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Zip Code :";
            FM1.Msg = "Zip code is code of letters that identifies the individual post office or metropolitan area delivery station associated with an address.";
            FM1.ShowDialog(this);
        }

        private void button51_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Print Intensity :";
            FM1.Msg = "Print Intensity is intensity or darkness of the character.";
            FM1.ShowDialog(this);
        }

        private void button67_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Character Spacing :";
            FM1.Msg = "Character Spacing is spacing between the characters.";
            FM1.ShowDialog(this);
        }

        /// <summary>
        /// The PDF help buttons from here on describe the mode, column, row and error-correction
        /// fields of the PDF417 settings.
        /// </summary>
        private void button68_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "PDF Mode :";
            FM1.Msg = "Mode used to encode data in the PDF barcode.";
            FM1.ShowDialog(this);
        }

        private void button64_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "PDF Columns :";
            FM1.Msg = "Number of Columns in the PDF barcode.";
            FM1.ShowDialog(this);
        }

        private void button65_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "PDF Rows :";
            FM1.Msg = "Number of Rows in the PDF barcode.";
            FM1.ShowDialog(this);
        }

        private void button66_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "PDF EC Level :";
            FM1.Msg = "An error-correction mechanism is built in each symbol so that the symbol can still be decoded even if it is damaged in PDF barcode.";
            FM1.ShowDialog(this);
        }

        /// <summary>
        /// Help for the truncated PDF417 option; the text is long, so the popup must be able to
        /// wrap or scroll it.
        /// </summary>
        private void button72_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Truncated PDF417 :";
            FM1.Msg = "A truncated PDF417 symbol uses less area than the normal PDF417 barcode. By selecting this option, the right hand side of the symbol is removed or truncated. This option should be used primarily in a clean environment, since it is more susceptible to damage.";
            FM1.ShowDialog(this);
        }

        private void button73_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Macro PDF Enable :";
            FM1.Msg = "A boolean indicating that the barcode is part of a MacroPDF417 sequence.";
            FM1.ShowDialog(this);
        }

        /// <summary>
        /// The Macro PDF file ID text carries an embedded newline to put its rule about sharing one
        /// file ID on its own line.
        /// </summary>
        private void button69_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Macro PDF File ID :";
            FM1.Msg = "Macro PDF File ID is a file ID to the MacroPDF barcode.\n(Each barcode in the MacroPDF sequence must have the same file ID assigned to it)";
            FM1.ShowDialog(this);
        }

        private void button70_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Macro PDF Segment Index :";
            FM1.Msg = "Macro PDF Segment Index is unique segment index to the MacroPDF barcode.";
            FM1.ShowDialog(this);
        }

        private void button71_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Macro PDF Last Segment :";
            FM1.Msg = "Macro PDF Last Segment is a boolean indicating the final barcode in the MacroPDF sequence.";
            FM1.ShowDialog(this);
        }

        /// <summary>
        /// Help for the expanded stacked segment count used by the DataBar settings.
        /// </summary>
        private void button57_Click(object sender, System.EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Expanded Stacked Segments :";
            FM1.Msg = "Expanded Stacked Segments is the number of segments chosen may produce 2 or more rows.";
            FM1.ShowDialog(this);
        }

        /// <summary>
        /// Maps the combo position to a DataBar grouping: 0 standard, 1 expanded stacked, 2
        /// expanded omni, 3 truncated. Any other index, such as -1 when the selection is cleared,
        /// matches no case and leaves Databar2's current grouping untouched.
        /// </summary>
        private void databar_chargrouping_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Databar2 may not exist yet when the combo fires, for example while the form is still
            // being filled, so the assignment is skipped rather than dereferencing null.
            if (Databar2 != null)
            {
                switch (databar_chargrouping.SelectedIndex)
                {
                    case 0:
                        Databar2.CharacterGrouping = LinearBarCode.Databar.CharacterGroupings.DatabarStandard;
                        break;
                    case 1:
                        Databar2.CharacterGrouping = LinearBarCode.Databar.CharacterGroupings.DatabarExpandStacked;
                        break;
                    case 2:
                        Databar2.CharacterGrouping = LinearBarCode.Databar.CharacterGroupings.DatabarExpandOmni;
                        break;
                    case 3:
                        Databar2.CharacterGrouping = LinearBarCode.Databar.CharacterGroupings.DatabarTruncated;
                        break;
                }
            }
            // The preview is redrawn even when Databar2 is null or the index matched no case, so
            // DRAW_Databar_Image is called in every state this handler can reach.
            DRAW_Databar_Image();
        }

        /// <summary>
        /// When checked, the human-readable text is shown above the bars. When unchecked, it is
        /// shown under them. The linear preview is redrawn in both cases, and also when idauto2 is null.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
        {
            if (idauto2 != null)
            {
                if (checkBox6.Checked)
                {
                    idauto2.ShowTextLocation = LinearBarCode.Barcode.HRTextPositions.Top;
                }
                else
                {
                    idauto2.ShowTextLocation = LinearBarCode.Barcode.HRTextPositions.Bottom;
                }
            }
            DRAW_LINEAR_Image();
        }

        /// <summary>
        /// Switches the QR code value box between data-set mode and manual mode. The same show/hide
        /// pattern is repeated for the other seven barcode types below.
        /// </summary>
        private void cmb_qrcode_datasource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index 1 is data-set mode; every other index, including -1 with nothing selected,
            // falls into manual mode.
            if (cmb_qrcode_datasource.SelectedIndex == 1)
            {
                this.groupBox6.Visible = false;
                this.button99.Visible = true;
                this.cmb_qrcode_datasheet.Visible = true;
                this.lbl_qr_datasheet.Visible = true;
                // The box is made read-only because its text now mirrors the chosen sheet; edits
                // would be overwritten the next time the sheet selection changes.
                this.qrcode_value.ReadOnly = true;
                // Loads the first line of whatever sheet name the datasheet combo currently shows.
                // With an empty name this yields an empty string and no file is opened.
                this.qrcode_value.Text = this.Get_From_Datasource(this.cmb_qrcode_datasheet.Text);
            }
            else
            {
                this.groupBox6.Visible = true;
                this.button99.Visible = false;
                this.qrcode_value.ReadOnly = false;
                this.cmb_qrcode_datasheet.Visible = false;
                this.lbl_qr_datasheet.Visible = false;
                // In manual mode the box is cleared only when atonload is true; otherwise any
                // existing text is kept. The MICR, Aztec, MaxiCode, DataBar and PDF handlers clear
                // unconditionally instead.
                if (this.atonload == true)
                {
                    this.qrcode_value.Text = "";
                }
            }
        }

        /// <summary>
        /// MICR variant of the data-source switch. In manual mode the value is always cleared,
        /// whatever atonload holds.
        /// </summary>
        private void cmb_micr_datasource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmb_micr_datasource.SelectedIndex == 1)
            {
                this.cmb_micr_datasheet.Visible = true;
                this.button98.Visible = true;
                this.lbl_micr_datasheet.Visible = true;
                this.micr_barcode_value.ReadOnly = true;
                this.micr_barcode_value.Text = this.Get_From_Datasource(this.cmb_micr_datasheet.Text);
                this.groupBox4.Visible = false;
            }
            else
            {
                this.groupBox4.Visible = true;
                this.button98.Visible = false;
                this.micr_barcode_value.ReadOnly = false;
                this.cmb_micr_datasheet.Visible = false;
                this.lbl_micr_datasheet.Visible = false;
                this.micr_barcode_value.Text = "";
            }
        }

        /// <summary>
        /// Aztec variant of the data-source switch; manual mode always clears the value box.
        /// </summary>
        private void cmb_aztec_datashource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmb_aztec_datashource.SelectedIndex == 1)
            {
                this.groupBox9.Visible = false;
                this.button103.Visible = true;
                this.cmb_aztec_datasheet.Visible = true;
                this.lbl_aztec_datasheet.Visible = true;
                this.aztec_barcodevalue.ReadOnly = true;
                this.aztec_barcodevalue.Text = this.Get_From_Datasource(this.cmb_aztec_datasheet.Text);
            }
            else
            {
                this.groupBox9.Visible = true;
                this.button103.Visible = false;
                this.aztec_barcodevalue.ReadOnly = false;
                this.cmb_aztec_datasheet.Visible = false;
                this.lbl_aztec_datasheet.Visible = false;
                this.aztec_barcodevalue.Text = "";
            }
        }

        /// <summary>
        /// DataMatrix variant of the data-source switch. Like the QR and linear handlers, it clears
        /// the value only when atonload is true.
        /// </summary>
        private void cmb_datamatrix_datasource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmb_datamatrix_datasource.SelectedIndex == 1)
            {
                this.cmb_datamatrix_datasheet.Visible = true;
                this.button102.Visible = true;
                this.lbl_datamatrix_datasheet.Visible = true;
                this.datametrix_value.ReadOnly = true;
                this.datametrix_value.Text = this.Get_From_Datasource(this.cmb_datamatrix_datasheet.Text);
                this.groupBox11.Visible = false;
            }
            else
            {
                this.groupBox11.Visible = true;
                this.button102.Visible = false;
                this.datametrix_value.ReadOnly = false;
                this.cmb_datamatrix_datasheet.Visible = false;
                this.lbl_datamatrix_datasheet.Visible = false;
                if (this.atonload == true)
                {
                    this.datametrix_value.Text = "";
                }
            }
        }

        /// <summary>
        /// Linear variant of the data-source switch. The value lives in tbText, and clearing in
        /// manual mode again depends on atonload.
        /// </summary>
        private void cmb_linear_datasource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmb_linear_datasource.SelectedIndex == 1)
            {
                this.groupBox5.Visible = false;
                this.button97.Visible = true;
                this.cmb_linear_datasheet.Visible = true;
                this.lbl_linear_datasheet.Visible = true;
                this.tbText.ReadOnly = true;
                this.tbText.Text = this.Get_From_Datasource(this.cmb_linear_datasheet.Text);
            }
            else
            {
                this.groupBox5.Visible = true;
                this.button97.Visible = false;
                this.tbText.ReadOnly = false;
                this.cmb_linear_datasheet.Visible = false;
                this.lbl_linear_datasheet.Visible = false;
                if(this.atonload == true)
                {
                    this.tbText.Text = "";
                }
            }
        }

        /// <summary>
        /// MaxiCode variant of the data-source switch; manual mode always clears the value box.
        /// </summary>
        private void cmb_maxicode_datasource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmb_maxicode_datasource.SelectedIndex == 1)
            {
                this.groupBox10.Visible = false;
                this.button101.Visible = true;
                this.cmb_maxicode_datasheet.Visible = true;
                this.lbl_maxicode_datasheet.Visible = true;
                this.maxicode_value.ReadOnly = true;
                this.maxicode_value.Text = this.Get_From_Datasource(this.cmb_maxicode_datasheet.Text);
            }
            else
            {
                this.groupBox10.Visible = true;
                this.button101.Visible = false;
                this.maxicode_value.ReadOnly = false;
                this.cmb_maxicode_datasheet.Visible = false;
                this.lbl_maxicode_datasheet.Visible = false;
                this.maxicode_value.Text = "";
            }

        }

        /// <summary>
        /// DataBar variant of the data-source switch. It is the only one that redraws its preview
        /// afterwards.
        /// </summary>
        private void cmb_databar_datasource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmb_databar_datasource.SelectedIndex == 1)
            {
                this.groupBox8.Visible = false;
                this.button96.Visible = true;
                this.cmb_databar_datasheet.Visible = true;
                this.lbl_databar_datasheet.Visible = true;
                this.databar_value.ReadOnly = true;
                this.databar_value.Text = this.Get_From_Datasource(this.cmb_databar_datasheet.Text);
            }
            else
            {
                this.groupBox8.Visible = true;
                this.button96.Visible = false;
                this.databar_value.ReadOnly = false;
                this.cmb_databar_datasheet.Visible = false;
                this.lbl_databar_datasheet.Visible = false;
                this.databar_value.Text = "";
            }
            // Runs after either branch, so the DataBar preview reflects both a newly loaded sheet
            // value and a value just cleared for manual entry.
            DRAW_Databar_Image();
        }

        /// <summary>
        /// Returns the first line of a sheet file named by datasource, or an empty string. All
        /// eight data-source handlers and all eight datasheet handlers read sheet values only
        /// through this method.
        /// </summary>
        private string Get_From_Datasource(string datasource)
        {
            string returnvalue = "";
            // An empty name returns at once without touching the disk. This is what a data-source
            // switch gets when no sheet has been picked yet.
            if (datasource == "")
                return "";
            else
            {
                // The name is appended as is under a DataSet folder next to the executable, so it
                // must already include any extension. For a name "a.txt" the path ends in
                // DataSet\a.txt.
                string path = Application.StartupPath + "\\DataSet\\" + datasource;
                // File.OpenRead throws if the file is missing or cannot be opened. Nothing here
                // catches that, so the exception propagates to the selection handler that asked
                // for the value. Both the stream and the reader are disposed on every return path
                // by the using blocks.
                using (FileStream fs = File.OpenRead(path))
                using (StreamReader sr = new StreamReader(fs))
                {

                // Peek returns -1 at the end of the stream, so the loop body runs only for a
                // non-empty file, and it returns on its first pass. Only the first line is ever
                // read, without its line terminator. For a file holding "ABC" then "DEF" on two
                // lines, the result is "ABC".
                while (sr.Peek() > 0)
                {
                    if (sr.EndOfStream)
                    {
                        return "";
                    }
                    return sr.ReadLine();
                }
                }

                // Reached when the file is empty, so the caller receives an empty string.
                return returnvalue;
            }
        }

        private void cmb_pdf_datasource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmb_pdf_datasource.SelectedIndex == 1)
            {
                this.groupBox7.Visible = false;
                this.button100.Visible = true;
                this.cmb_pdfdatasheet.Visible = true;
                this.lbl_pdf_datasheet.Visible = true;
                this.pdf_value.ReadOnly = true;
                this.pdf_value.Text = this.Get_From_Datasource(this.cmb_pdfdatasheet.Text);
            }
            else
            {
                this.groupBox7.Visible = true;
                this.button100.Visible = false;
                this.pdf_value.ReadOnly = false;
                this.cmb_pdfdatasheet.Visible = false;
                this.lbl_pdf_datasheet.Visible = false;
                this.pdf_value.Text = "";
            }
        }

        /// <summary>
        /// Reloads the QR value whenever a different sheet is chosen. A sheet change therefore
        /// refreshes the value immediately, without reselecting the data source.
        /// </summary>
        private void cmb_qrcode_datasheet_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.qrcode_value.Text = this.Get_From_Datasource(this.cmb_qrcode_datasheet.Text);
        }

        /// <summary>
        /// Reloads the PDF value from the newly chosen sheet.
        /// </summary>
        private void cmb_pdfdatasheet_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.pdf_value.Text = this.Get_From_Datasource(this.cmb_pdfdatasheet.Text);
        }

        /// <summary>
        /// Reloads the DataBar value from the newly chosen sheet and redraws the DataBar preview so
        /// it matches at once.
        /// </summary>
        private void cmb_databar_datasheet_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.databar_value.Text = this.Get_From_Datasource(this.cmb_databar_datasheet.Text);
            DRAW_Databar_Image();
        }

        /// <summary>
        /// Reloads the Aztec value from the newly chosen sheet.
        /// </summary>
        private void cmb_aztec_datasheet_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.aztec_barcodevalue.Text = this.Get_From_Datasource(this.cmb_aztec_datasheet.Text);
        }

        /// <summary>
        /// Reloads the MaxiCode value from the newly chosen sheet.
        /// </summary>
        private void cmb_maxicode_datasheet_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.maxicode_value.Text = this.Get_From_Datasource(this.cmb_maxicode_datasheet.Text);
        }

        /// <summary>
        /// Reloads the MICR value from the newly chosen sheet.
        /// </summary>
        private void cmb_micr_datasheet_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.micr_barcode_value.Text = this.Get_From_Datasource(this.cmb_micr_datasheet.Text);
        }

        /// <summary>
        /// Reloads the DataMatrix value from the newly chosen sheet.
        /// </summary>
        private void cmb_datamatrix_datasheet_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.datametrix_value.Text = this.Get_From_Datasource(this.cmb_datamatrix_datasheet.Text);
        }

        /// <summary>
        /// Reloads the linear value in tbText from the newly chosen sheet.
        /// </summary>
        private void cmb_linear_datasheet_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.tbText.Text = this.Get_From_Datasource(this.cmb_linear_datasheet.Text);
        }

        /// <summary>
        /// Appends today's date in the current culture's short date pattern directly after the
        /// existing text, with no separator. Pressing twice appends it twice. The .Date call zeroes
        /// the time, which ToShortDateString ignores anyway.
        /// </summary>
        private void button75_Click(object sender, System.EventArgs e)
        {
            this.aztec_barcodevalue.Text = this.aztec_barcodevalue.Text + DateTime.Now.Date.ToShortDateString();
        }

        /// <summary>
        /// Appends the current time in the culture's short time pattern, again with no separator.
        /// The format and separators follow the regional settings of the machine.
        /// </summary>
        private void button40_Click_1(object sender, System.EventArgs e)
        {
            this.aztec_barcodevalue.Text = this.aztec_barcodevalue.Text + DateTime.Now.ToShortTimeString();
        }

        /// <summary>
        /// MaxiCode counterpart of the plain date append.
        /// </summary>
        private void button77_Click(object sender, System.EventArgs e)
        {
            this.maxicode_value.Text = this.maxicode_value.Text + DateTime.Now.Date.ToShortDateString();
        }

        /// <summary>
        /// MaxiCode counterpart of the plain time append.
        /// </summary>
        private void button76_Click(object sender, System.EventArgs e)
        {
            this.maxicode_value.Text = this.maxicode_value.Text + DateTime.Now.ToShortTimeString();
        }

        /// <summary>
        /// MICR counterpart of the plain date append. No check is made that the appended characters
        /// suit the MICR value.
        /// </summary>
        private void button79_Click(object sender, System.EventArgs e)
        {
            this.micr_barcode_value.Text = this.micr_barcode_value.Text + DateTime.Now.Date.ToShortDateString();
        }

        private void button78_Click(object sender, System.EventArgs e)
        {
            this.micr_barcode_value.Text = this.micr_barcode_value.Text + DateTime.Now.ToShortTimeString();
        }

        /// <summary>
        /// DataMatrix counterpart of the plain date append; the value box is named
        /// datametrix_value.
        /// </summary>
        private void button81_Click(object sender, System.EventArgs e)
        {
            this.datametrix_value.Text = this.datametrix_value.Text + DateTime.Now.Date.ToShortDateString();
        }

        private void button80_Click(object sender, System.EventArgs e)
        {
            this.datametrix_value.Text = this.datametrix_value.Text + DateTime.Now.ToShortTimeString();
        }

        /// <summary>
        /// Linear counterpart of the plain date append into tbText.
        /// </summary>
        private void button83_Click(object sender, System.EventArgs e)
        {
            this.tbText.Text = this.tbText.Text + DateTime.Now.Date.ToShortDateString();
        }

        private void button82_Click(object sender, System.EventArgs e)
        {
            this.tbText.Text = this.tbText.Text + DateTime.Now.ToShortTimeString();
        }

        /// <summary>
        /// QR code counterpart of the plain date append.
        /// </summary>
        private void button85_Click(object sender, System.EventArgs e)
        {
            this.qrcode_value.Text = this.qrcode_value.Text + DateTime.Now.Date.ToShortDateString();
        }

        private void button84_Click(object sender, System.EventArgs e)
        {
            this.qrcode_value.Text = this.qrcode_value.Text + DateTime.Now.ToShortTimeString();
        }

        /// <summary>
        /// PDF counterpart of the plain date append.
        /// </summary>
        private void button87_Click(object sender, System.EventArgs e)
        {
            this.pdf_value.Text = this.pdf_value.Text + DateTime.Now.Date.ToShortDateString();
        }

        private void button86_Click(object sender, System.EventArgs e)
        {
            this.pdf_value.Text = this.pdf_value.Text + DateTime.Now.ToShortTimeString();
        }

        /// <summary>
        /// DataBar counterpart of the plain date append. The DataBar preview is not redrawn here.
        /// </summary>
        private void button33_Click_1(object sender, System.EventArgs e)
        {
            this.databar_value.Text = this.databar_value.Text + DateTime.Now.Date.ToShortDateString();
        }

        private void button39_Click_1(object sender, System.EventArgs e)
        {
            this.databar_value.Text = this.databar_value.Text + DateTime.Now.ToShortTimeString();
        }

        /// <summary>
        /// Returns a new bitmap just large enough to hold image turned by angle degrees. The caller
        /// owns and must dispose the result; the input image is left untouched. Corners outside the
        /// turned picture stay transparent in the new bitmap.
        /// </summary>
        public static Bitmap RotateImage(Image image, float angle)
        {
            // A null image fails fast with ArgumentNullException before any size is read.
            if (image == null)
                throw new ArgumentNullException("image");
            const double pi2 = Math.PI / 2.0;
            double oldWidth = (double)image.Width;
            double oldHeight = (double)image.Height;
            // Degrees become radians, so 90 gives pi/2 and 30 gives about 0.5236.
            double theta = angle * Math.PI / 180.0;
            // locked_theta is the copy the quadrant tests run on. After the loop below, -90
            // degrees becomes 3*pi/2 and takes the fourth-quadrant branch.
            double locked_theta = theta;
            // Make sure theta is not negative
            while (locked_theta < 0.0)
                locked_theta += 2 * Math.PI;
            double newWidth, newHeight;
            int nWidth, nHeight; // The newWidth/newHeight expressed as ints
            double adjacentTop, oppositeTop;
            double adjacentBottom, oppositeBottom;
            // In the first and third quadrants the box is built from cosine against width. In the
            // second and fourth it is built from sine against height, so the width always comes
            // out as the horizontal extent of the turned picture. Trace at 30 degrees on a 100 by
            // 50 image: cos is about 0.866 and sin is 0.5. That gives adjacentTop 86.6,
            // oppositeTop 50, adjacentBottom 43.3 and oppositeBottom 25.
            if ((locked_theta >= 0.0 && locked_theta < pi2) ||
                (locked_theta >= Math.PI && locked_theta < (Math.PI + pi2)))
            {
                adjacentTop = Math.Abs(Math.Cos(locked_theta)) * oldWidth;
                oppositeTop = Math.Abs(Math.Sin(locked_theta)) * oldWidth;
                adjacentBottom = Math.Abs(Math.Cos(locked_theta)) * oldHeight;
                oppositeBottom = Math.Abs(Math.Sin(locked_theta)) * oldHeight;
            }
            else
            {
                // Trace at 90 degrees on a W by H image, which lands in this branch. adjacentTop
                // is H, adjacentBottom is W, and both opposite terms are about 0, so the output is
                // about H wide and W tall.
                adjacentTop = Math.Abs(Math.Sin(locked_theta)) * oldHeight;
                oppositeTop = Math.Abs(Math.Cos(locked_theta)) * oldHeight;
                adjacentBottom = Math.Abs(Math.Sin(locked_theta)) * oldWidth;
                oppositeBottom = Math.Abs(Math.Cos(locked_theta)) * oldWidth;
            }
            // Continuing the 30-degree trace: newWidth = 86.6 + 25 = 111.6 and newHeight = 43.3 +
            // 50 = 93.3. At 0 degrees the terms give back exactly W and H.
            newWidth = adjacentTop + oppositeBottom;
            newHeight = adjacentBottom + oppositeTop;
            // Rounding up keeps any fraction of a pixel inside the bitmap, so 111.6 by 93.3
            // becomes 112 by 94.
            nWidth = (int)Math.Ceiling(newWidth);
            nHeight = (int)Math.Ceiling(newHeight);
            Bitmap rotatedBmp = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage(rotatedBmp))
            {
                Point[] points;
                // Graphics.DrawImage with three points maps the source's upper-left, upper-right
                // and lower-left corners to those points; the fourth corner follows. Each quadrant
                // therefore picks which edge of the new box each corner touches.
                if (locked_theta >= 0.0 && locked_theta < pi2)
                {
                    // The 30-degree trace gives (25,0), (112,50) and (0,43). The top-left corner
                    // sits on the top edge, and the picture slants down to the right. At 0 degrees
                    // the points are (0,0), (W,0) and (0,H), an unrotated copy.
                    points = new Point[] { new Point((int)oppositeBottom, 0),
                                            new Point(nWidth, (int)oppositeTop),
                                            new Point(0, (int)adjacentBottom) };
                }
                else if (locked_theta >= pi2 && locked_theta < Math.PI)
                {
                    // At 90 degrees this gives about (H,0), (H,W) and (0,0). The source's top-left
                    // lands at the top-right, its top-right at the bottom-right and its
                    // bottom-left at the origin, which is a clockwise quarter turn.
                    points = new Point[] { new Point(nWidth, (int)oppositeTop),
                                            new Point((int)adjacentTop, nHeight),
                                            new Point((int)oppositeBottom, 0) };
                }
                else if (locked_theta >= Math.PI && locked_theta < (Math.PI + pi2))
                {
                    // Third quadrant: the source's top-left corner now touches the bottom edge of
                    // the new box.
                    points = new Point[] { new Point((int)adjacentTop, nHeight),
                                            new Point(0, (int)adjacentBottom),
                                            new Point(nWidth, (int)oppositeTop) };
                }
                else
                {
                    // Fourth quadrant, also reached by negative angles lifted into range: the
                    // source's top-left corner touches the left edge.
                    points = new Point[] { new Point(0, (int)adjacentBottom),
                                            new Point((int)oppositeBottom, 0),
                                            new Point((int)adjacentTop, nHeight) };

                }
                g.DrawImage(image, points);
            }
            return rotatedBmp;
        }



        /// <summary>
        /// Eight handlers from here carry identical data-source help text, so a wording change must
        /// be made in each of them.
        /// </summary>
        private void button77_Click_1(object sender, EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Data Source :";
            FM1.Msg = "Select Data Source to enter barcode value.\nSelect Data Source as ‘Manual’ to enter barcode value manually, Select ‘Data Set’ to fetch the barcode value from the list of existing Data Set. ";
            FM1.ShowDialog(this);
        }

        private void button78_Click_1(object sender, EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Data Source :";
            FM1.Msg = "Select Data Source to enter barcode value.\nSelect Data Source as ‘Manual’ to enter barcode value manually, Select ‘Data Set’ to fetch the barcode value from the list of existing Data Set. ";
            FM1.ShowDialog(this);
        }

        private void button79_Click_1(object sender, EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Data Source :";
            FM1.Msg = "Select Data Source to enter barcode value.\nSelect Data Source as ‘Manual’ to enter barcode value manually, Select ‘Data Set’ to fetch the barcode value from the list of existing Data Set. ";
            FM1.ShowDialog(this);
        }

        private void button33_Click_2(object sender, EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Data Source :";
            FM1.Msg = "Select Data Source to enter barcode value.\nSelect Data Source as ‘Manual’ to enter barcode value manually, Select ‘Data Set’ to fetch the barcode value from the list of existing Data Set. ";
            FM1.ShowDialog(this);
        }

        private void button39_Click_2(object sender, EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Data Source :";
            FM1.Msg = "Select Data Source to enter barcode value.\nSelect Data Source as ‘Manual’ to enter barcode value manually, Select ‘Data Set’ to fetch the barcode value from the list of existing Data Set. ";
            FM1.ShowDialog(this);
        }

        private void button40_Click_2(object sender, EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Data Source :";
            FM1.Msg = "Select Data Source to enter barcode value.\nSelect Data Source as ‘Manual’ to enter barcode value manually, Select ‘Data Set’ to fetch the barcode value from the list of existing Data Set. ";
            FM1.ShowDialog(this);
        }

        private void button75_Click_1(object sender, EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Data Source :";
            FM1.Msg = "Select Data Source to enter barcode value.\nSelect Data Source as ‘Manual’ to enter barcode value manually, Select ‘Data Set’ to fetch the barcode value from the list of existing Data Set. ";
            FM1.ShowDialog(this);
        }

        private void button76_Click_1(object sender, EventArgs e)
        {
            Frm_Custom_Message FM1 = new Frm_Custom_Message();
            FM1.Heading = "Data Source :";
            FM1.Msg = "Select Data Source to enter barcode value.\nSelect Data Source as ‘Manual’ to enter barcode value manually, Select ‘Data Set’ to fetch the barcode value from the list of existing Data Set. ";
            FM1.ShowDialog(this);
        }
        /// <summary>
        /// Appends a space and then today's date, formatted with the custom pattern typed or chosen
        /// in comboBox5. Because .Date zeroes the time, time specifiers print zeros; a pattern
        /// "HH:mm" yields "00:00". An empty pattern falls back to the general "G" format, and an
        /// invalid one throws FormatException.
        /// </summary>
        private void button93_Click(object sender, EventArgs e)
        {
            this.maxicode_value.Text = this.maxicode_value.Text + " " + DateTime.Now.Date.ToString(this.comboBox5.Text);
            // Moving the caret to the end and focusing the box lets the user keep typing right
            // after the inserted text.
            this.maxicode_value.SelectionStart = this.maxicode_value.Text.Length;
            this.maxicode_value.Focus();
        }

        private void button92_Click(object sender, EventArgs e)
        {
            // Rebuilding the DateTime from its parts drops the fraction of a second, so a pattern
            // containing "fff" always prints "000". The pattern comes from comboBox2.
            DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            this.maxicode_value.Text = this.maxicode_value.Text + " " + dt.ToString(this.comboBox2.Text);
            this.maxicode_value.SelectionStart = this.maxicode_value.Text.Length;
            this.maxicode_value.Focus();
        }

        private void button81_Click_1(object sender, EventArgs e)
        {
            // MICR counterpart of the formatted date insert, using the pattern in comboBox17.
            this.micr_barcode_value.Text = this.micr_barcode_value.Text + " " + DateTime.Now.Date.ToString(this.comboBox17.Text);
            this.micr_barcode_value.SelectionStart = this.micr_barcode_value.Text.Length;
            this.micr_barcode_value.Focus();
        }

        private void button80_Click_1(object sender, EventArgs e)
        {
            // MICR counterpart of the formatted time insert, truncated to whole seconds and
            // formatted with comboBox16.
            DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            this.micr_barcode_value.Text = this.micr_barcode_value.Text + " " + dt.ToString(this.comboBox16.Text);
            this.micr_barcode_value.SelectionStart = this.micr_barcode_value.Text.Length;
            this.micr_barcode_value.Focus();
        }

        private void button83_Click_1(object sender, EventArgs e)
        {
            // Linear counterpart of the formatted date insert into tbText, pattern from
            // comboBox19.
            this.tbText.Text = this.tbText.Text + " " + DateTime.Now.Date.ToString(this.comboBox19.Text);
            this.tbText.SelectionStart = this.tbText.Text.Length;
            this.tbText.Focus();
        }

        private void button82_Click_1(object sender, EventArgs e)
        {
            // Linear counterpart of the formatted time insert, pattern from comboBox18.
            DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            this.tbText.Text = this.tbText.Text + " " + dt.ToString(this.comboBox18.Text);
            this.tbText.SelectionStart = this.tbText.Text.Length;
            this.tbText.Focus();
        }

        private void button85_Click_1(object sender, EventArgs e)
        {
            // QR code counterpart of the formatted date insert, pattern from comboBox7.
            this.qrcode_value.Text = this.qrcode_value.Text + " " + DateTime.Now.Date.ToString(this.comboBox7.Text);
            this.qrcode_value.SelectionStart = this.qrcode_value.Text.Length;
            this.qrcode_value.Focus();
        }

        private void button84_Click_1(object sender, EventArgs e)
        {
            // QR code counterpart of the formatted time insert, pattern from comboBox6.
            DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            this.qrcode_value.Text = this.qrcode_value.Text + " " + dt.ToString(this.comboBox6.Text);
            this.qrcode_value.SelectionStart = this.qrcode_value.Text.Length;
            this.qrcode_value.Focus();
        }

        private void button87_Click_1(object sender, EventArgs e)
        {
            // PDF counterpart of the formatted date insert, pattern from comboBox9.
            this.pdf_value.Text = this.pdf_value.Text + " " + DateTime.Now.Date.ToString(this.comboBox9.Text);
            this.pdf_value.SelectionStart = this.pdf_value.Text.Length;
            this.pdf_value.Focus();
        }

        private void button86_Click_1(object sender, EventArgs e)
        {
            // PDF counterpart of the formatted time insert, pattern from comboBox8.
            DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            this.pdf_value.Text = this.pdf_value.Text + " " + dt.ToString(this.comboBox8.Text);
            this.pdf_value.SelectionStart = this.pdf_value.Text.Length;
            this.pdf_value.Focus();
        }

        private void button89_Click(object sender, EventArgs e)
        {
            // DataBar counterpart of the formatted date insert, pattern from comboBox11. The
            // DataBar preview is not redrawn here.
            this.databar_value.Text = this.databar_value.Text + " " + DateTime.Now.Date.ToString(this.comboBox11.Text);
            this.databar_value.SelectionStart = this.databar_value.Text.Length;
            this.databar_value.Focus();
        }

        private void button88_Click(object sender, EventArgs e)
        {
            // DataBar counterpart of the formatted time insert, pattern from comboBox10.
            DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            this.databar_value.Text = this.databar_value.Text + " " + dt.ToString(this.comboBox10.Text);
            this.databar_value.SelectionStart = this.databar_value.Text.Length;
            this.databar_value.Focus();
        }

        private void button91_Click(object sender, EventArgs e)
        {
            // Aztec counterpart of the formatted date insert, pattern from comboBox13.
            this.aztec_barcodevalue.Text = this.aztec_barcodevalue.Text + " " + DateTime.Now.Date.ToString(this.comboBox13.Text);
            this.aztec_barcodevalue.SelectionStart = this.aztec_barcodevalue.Text.Length;
            this.aztec_barcodevalue.Focus();
        }

        private void button90_Click(object sender, EventArgs e)
        {
            // Aztec counterpart of the formatted time insert, pattern from comboBox12. Like the
            // others, it appends a leading space even when the box was empty.
            DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            this.aztec_barcodevalue.Text = this.aztec_barcodevalue.Text + " " + dt.ToString(this.comboBox12.Text);
            this.aztec_barcodevalue.SelectionStart = this.aztec_barcodevalue.Text.Length;
            this.aztec_barcodevalue.Focus();
        }
        #endregion

	}
}
