/*
 * Builds the barcode preview shown in the editor, plus two handlers that append the current date
 * or time to the data box. Each DRAW_ method hides micrControl1, shows PictureBox2 and creates its
 * barcode object lazily in a field (idauto2, aztecbarcode2 or Databar2). Editor control values are
 * copied into that object only when it is first created; later calls reuse it and refresh just a
 * few properties, such as the fonts, before rendering IndependentEMF into PictureBox2. When input
 * is rejected or an exception is thrown, a bitmap from drawErrorImage1 is shown instead.
 * Center_Image then positions the picture inside Panel3.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace PBarcode.Objects.Editors
{
	public partial class FrmBarCodeEditor : Form, IDrawObjectEditor

	{
		/// <summary>
		/// Appends a space and today's date, formatted with the pattern typed in comboBox15, to the
		/// data text. DateTime.Now.Date has its time part set to midnight, so any time specifiers
		/// in the pattern print zeros. An invalid pattern makes DateTime.ToString throw, and
		/// nothing here catches it.
		/// </summary>
		private void button95_Click(object sender, EventArgs e)
		{
			datametrix_value.Text = datametrix_value.Text + " " + DateTime.Now.Date.ToString(comboBox15.Text);
			// Moving the caret to the end before focusing lets the user keep typing after the
			// inserted text instead of at the old caret position.
			datametrix_value.SelectionStart = datametrix_value.Text.Length;
			datametrix_value.Focus();
		}
		
		private void button94_Click(object sender, EventArgs e)
		{
			// Rebuilding the value from its components drops the sub-second part, so
			// fractional-second specifiers in the comboBox14 pattern print zeros.
			DateTime dateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
			datametrix_value.Text = datametrix_value.Text + " " + dateTime.ToString(comboBox14.Text);
			datametrix_value.SelectionStart = datametrix_value.Text.Length;
			datametrix_value.Focus();
		}
		
		/// <summary>
		/// Renders the linear barcode preview. The idauto2 instance is configured from the controls
		/// only while it is null; after that, each call only rebuilds the fonts and resets
		/// DataToEncode and ApplyTilde before rendering. Input that fails
		/// validate_text_without_messagebox, or any exception, produces an error image whose text
		/// comes from validate_text_msg_return.
		/// </summary>
		private void DRAW_LINEAR_Image()
		{
			PictureBox2.Visible = true;
			micrControl1.Visible = false;
			Image result = null;
			try {

				if (idauto2 == null) {
					idauto2 = new LinearBarCode.Barcode();

					// Maps the display name in comboBox3 to a symbology. Several names share one
					// symbology: ISBN 13 uses EAN13, ITF-14 and both USPS labels use Interleaved 2
					// of 5, LOGMARS uses Code39Ext, and Standard 2 of 5 uses Industrial 2 of 5. A
					// name with no case leaves SymbologyID unchanged.
					switch (comboBox3.Text) {
						case "Codabar Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Codabar;
							break;
						case "Code 11 Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Code11;
							break;
						case "Code 128 Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
							// For the Code 128 variants, the character set is chosen together with
							// the symbology: Automatic here, and fixed sets A, B or C in the cases
							// below.
							idauto2.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.Automatic;
							break;
						case "Code 128 SET A Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
							idauto2.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.SetA;
							break;
						case "Code 128 SET B Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
							idauto2.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.SetB;
							break;
						case "Code 128 SET C Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
							idauto2.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.SetC;
							break;
						case "Code 39 Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Code39;
							break;
						case "Code 93 Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Code93;
							break;
						case "Code39 Full ASCII Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Code39Ext;
							break;
						case "EAN13 Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.EAN13;
							break;
						case "EAN8 Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.EAN8;
							break;
						case "Industrial 2 of 5 Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Industrial2Of5;
							break;
						case "Interleaved 2 of 5 Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Interleaved2Of5;
							break;
						case "ISBN 13 Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.EAN13;
							break;
						case "ITF-14 Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Interleaved2Of5;
							break;
						case "LOGMARS Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Code39Ext;
							break;
						case "MSI Plessey Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.MSIPlessey;
							break;
						case "Planet Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Planet;
							break;
						case "Postnet Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Postnet;
							break;
						case "Standard 2 of 5 Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Industrial2Of5;
							break;
						case "Telepen":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Telepen;
							break;
						case "UCC/EAN-128 Font":
							idauto2.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.Automatic;
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
							// This tilde setting lasts only until the shared step after creation,
							// which sets ApplyTilde again from the selected list position on every
							// call.
							idauto2.ApplyTilde = true;
							break;
						case "UPCA Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.UPCA;
							break;
						case "UPCE Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.UPCE;
							break;
						case "USPS Sack Label Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Interleaved2Of5;
							break;
						case "USPS Tray Label Font":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Interleaved2Of5;
							break;
						case "USS-93":
							idauto2.SymbologyID = LinearBarCode.Barcode.Symbologies.Code93Ext;
							break;
					}
					// The remaining settings are copied only when the text validates at creation
					// time. If it fails, the instance keeps only its symbology, and the check
					// below then routes the call to the error image.
					if (validate_text_without_messagebox(comboBox3.Text, tbText.Text)) {
						idauto2.DataToEncode = tbText.Text;
						idauto2.CheckCharacter = CheckBox1.Checked;
						idauto2.CheckCharacterInText = CheckBox2.Checked;

						if (checkBox3.Checked) {
							idauto2.CaptionAbove = "DEMO";
						}
						else {
							idauto2.CaptionAbove = "DEMO";
						}

						if (checkBox5.Checked) {
							idauto2.CaptionBelow = string.Empty;
						}
						else {
							idauto2.CaptionBelow = TextBox9.Text;
						}
						if (checkBox4.Checked) {
							idauto2.ShowText = false;
						}
						else {
							idauto2.ShowText = true;
						}
						if (checkBox6.Checked) {
							idauto2.ShowTextLocation = LinearBarCode.Barcode.HRTextPositions.Top;
						}
						else {
							idauto2.ShowTextLocation = LinearBarCode.Barcode.HRTextPositions.Bottom;
						}
						// These numeric control values are passed as strings, because these
						// properties of the linear barcode object take text.
						idauto2.BearerBarVertical = barar_verti.Value.ToString();
						idauto2.BearerBarHorizontal = berarer_hor.Value.ToString();
						idauto2.NarrowToWideRatio = bartowidth.Value.ToString();
						idauto2.CharacterGrouping = char_group.Text;
						idauto2.BarHeightCM = TextBox5.Value.ToString();
						idauto2.XDimensionCM = TextBox4.Value.ToString();
						idauto2.TopMarginCM = TextBox7.Value.ToString();
						idauto2.LeftMarginCM = TextBox6.Value.ToString();
						idauto2.TextMarginCM = Text_Margin.Value.ToString();
						idauto2.CaptionTopSpace = header_mar.Value.ToString();
						idauto2.CaptionBottomSpace = footer_mar.Value.ToString();
						idauto2.CaptionFontAbove = idauto2.CaptionFontAbove;
						idauto2.CaptionFontBelow = idauto2.CaptionFontBelow;
						idauto2.Font = idauto2.Font;
						idauto2.ForeColor = idauto2.ForeColor;
						idauto2.BackColor = idauto2.BackColor;
						idauto2.CaptionTopColor = idauto2.CaptionTopColor;
						idauto2.CaptionBottomColor = idauto2.CaptionBottomColor;
						idauto2.TextFontColor = idauto2.TextFontColor;
						// An index outside 0 to 2, such as -1 when nothing is selected, matches no
						// case and leaves the alignment as it was. The bottom caption and rotation
						// switches below behave the same way, with rotation accepting 0 to 3.
						switch (comboBoxAlign.SelectedIndex) {
							case 0:
								idauto2.CaptionTopAlignment = StringAlignment.Near;
								break;
							case 1:
								idauto2.CaptionTopAlignment = StringAlignment.Center;
								break;
							case 2:
								idauto2.CaptionTopAlignment = StringAlignment.Far;
								break;

						}
						switch (Cmb_AlignValue.SelectedIndex) {
							case 0:
								idauto2.CaptionBottomAlignment = StringAlignment.Near;
								break;
							case 1:
								idauto2.CaptionBottomAlignment = StringAlignment.Center;
								break;
							case 2:
								idauto2.CaptionBottomAlignment = StringAlignment.Far;
								break;

						}
						switch (ComboBox1.SelectedIndex) {
							case 0:
								idauto2.RotationAngle = LinearBarCode.Barcode.RotationAngles.NoRotation;
								break;
							case 1:
								idauto2.RotationAngle = LinearBarCode.Barcode.RotationAngles.Rotate90;
								break;
							case 2:
								idauto2.RotationAngle = LinearBarCode.Barcode.RotationAngles.UpsideDown;
								break;
							case 3:
								idauto2.RotationAngle = LinearBarCode.Barcode.RotationAngles.Rotate270;
								break;
						}
					}
				}
				// These fonts run on every call, not just at creation. Each font is replaced by a
				// new Font built from its own name, size and style.
				idauto2.CaptionFontAbove = new Font(idauto2.CaptionFontAbove.Name, idauto2.CaptionFontAbove.Size, idauto2.CaptionFontAbove.Style);
				idauto2.CaptionFontBelow = new Font(idauto2.CaptionFontBelow.Name, idauto2.CaptionFontBelow.Size, idauto2.CaptionFontBelow.Style);
				idauto2.Font = new Font(idauto2.Font.Name, idauto2.Font.Size, idauto2.Font.Style);

				int index = comboBox3.SelectedIndex;
				// Validation runs again on every call, so text edited after creation is checked
				// before it is encoded.
				if (validate_text_without_messagebox(comboBox3.Text, tbText.Text)) {
					// The list position is compared as a string; at position 21 the text is passed
					// through UCC128 and tilde processing is turned on, and every other position
					// encodes the raw text with tilde processing off.
					if (index.ToString() == "21") {
						idauto2.ApplyTilde = true;
						idauto2.DataToEncode = UCC128(tbText.Text);
					}
					else {
						idauto2.DataToEncode = tbText.Text;
						idauto2.ApplyTilde = false;
					}
					result = idauto2.IndependentEMF;
					PictureBox2.Image = result;
					Center_Image();
				}
				else {
					result = drawErrorImage1(validate_text_msg_return(comboBox3.Text, tbText.Text));
					PictureBox2.Image = result;
					Center_Image();
				}
			}
			catch (Exception) {
				result = drawErrorImage1(validate_text_msg_return(comboBox3.Text, tbText.Text));
				PictureBox2.Image = result;
				Center_Image();
			}
		}
		/// <summary>
		/// Positions PictureBox2 inside Panel3. A picture taller than the panel is pinned 5 pixels
		/// from the top; otherwise it is centered vertically, for example panel height 400 and
		/// picture height 100 give Top 150. Left is always centered, so a picture wider than the
		/// panel gets a negative Left: panel width 300 and picture width 500 give Left -100.
		/// </summary>
		private void Center_Image()
		{
			if (PictureBox2.Height > Panel3.Height || PictureBox2.Width > Panel3.Width) {
				if (PictureBox2.Height > Panel3.Height)
					PictureBox2.Top = 5;
				else
					PictureBox2.Top = (Panel3.Height - PictureBox2.Height) / 2;
				PictureBox2.Left = (Panel3.Width - PictureBox2.Width) / 2;
			}
			else {
				if (PictureBox2.Height > Panel3.Height)
					PictureBox2.Top = 5;
				else
					PictureBox2.Top = (Panel3.Height - PictureBox2.Height) / 2;
				PictureBox2.Left = (Panel3.Width - PictureBox2.Width) / 2;
			}
		}
		/// <summary>
		/// Renders the Aztec preview. Data, captions, symbol count, error correction level,
		/// margins, alignments and rotation are copied only when aztecbarcode2 is first created.
		/// Later calls rebuild only the caption fonts, so the data checked below is the data
		/// captured at creation.
		/// </summary>
		private void DRAW_Aztec_Image()
		{
			PictureBox2.Visible = true;
			micrControl1.Visible = false;
			Image result = null;
			try {
				if (aztecbarcode2 == null) {
					aztecbarcode2 = new IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode();
					if (!(aztecbarcode2 == null)) {
						aztecbarcode2.DataToEncode = aztec_barcodevalue.Text;
						aztecbarcode2.MessageAppend = aztec_messageappend.Text;
						if (aztec_hide_barcodeheader.Checked) {
							aztecbarcode2.CaptionAbove = "DEMO";
						}
						else {
							aztecbarcode2.CaptionAbove = "DEMO";
						}
						if (aztec_hide_barcode_footer.Checked) {
							aztecbarcode2.CaptionBelow = string.Empty;
						}
						else {
							aztecbarcode2.CaptionBelow = aztec_barcodefooter.Text;
						}
						if (aztec_reader_initialization.Checked) {
							aztecbarcode2.ReaderInitialization = true;
						}
						else {
							aztecbarcode2.ReaderInitialization = false;
						}
						// The numeric up-down values are decimals; these casts to int drop any
						// fraction.
						aztecbarcode2.NumberOfSymbols = (int)aztec_number_of_symbols.Value;
						aztecbarcode2.ErrorCorrectionLevel = (int)aztec_ec_level.Value;
						aztecbarcode2.XDimensionCM = aztec_xdimention.Value.ToString();
						aztecbarcode2.TopMarginCM = aztec_marginupdown.Value.ToString();
						aztecbarcode2.LeftMarginCM = aztec_margin_leftright.Value.ToString();
						aztecbarcode2.CaptionTopSpace = aztec_margin_header.Value.ToString();
						aztecbarcode2.CaptionBottomSpace = aztec_margin_footer.Value.ToString();
						aztecbarcode2.BackColor = aztecbarcode2.BackColor;
						aztecbarcode2.ForeColor = aztecbarcode2.ForeColor;
						aztecbarcode2.CaptionTopColor = aztecbarcode2.CaptionTopColor;
						aztecbarcode2.CaptionBottomColor = aztecbarcode2.CaptionBottomColor;
						switch (aztec_header.SelectedIndex) {
							case 0:
								aztecbarcode2.CaptionTopAlignment = StringAlignment.Near;
								break;
							case 1:
								aztecbarcode2.CaptionTopAlignment = StringAlignment.Center;
								break;
							case 2:
								aztecbarcode2.CaptionTopAlignment = StringAlignment.Far;
								break;
						}
						switch (aztec_footer.SelectedIndex) {
							case 0:
								aztecbarcode2.CaptionBottomAlignment = StringAlignment.Near;
								break;
							case 1:
								aztecbarcode2.CaptionBottomAlignment = StringAlignment.Center;
								break;
							case 2:
								aztecbarcode2.CaptionBottomAlignment = StringAlignment.Far;
								break;
						}
						switch (aztec_orientation.SelectedIndex) {
							case 0:
								aztecbarcode2.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.NoRotation;
								break;
							case 1:
								aztecbarcode2.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Rotate90;
								break;
							case 2:
								aztecbarcode2.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.UpsideDown;
								break;
							case 3:
								aztecbarcode2.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Rotate270;
								break;
						}
					}
				}
				aztecbarcode2.CaptionFontAbove = new Font(aztecbarcode2.CaptionFontAbove.Name, aztecbarcode2.CaptionFontAbove.Size, aztecbarcode2.CaptionFontAbove.Style);
				aztecbarcode2.CaptionFontBelow = new Font(aztecbarcode2.CaptionFontBelow.Name, aztecbarcode2.CaptionFontBelow.Size, aztecbarcode2.CaptionFontBelow.Style);
				// Empty data is turned into an error image before rendering, and the method
				// returns early.
				if (aztecbarcode2.DataToEncode == "") {
					result = drawErrorImage1("Input Data is invalid or unsupported.");
					PictureBox2.Image = result;
					Center_Image();
					return;
				}
				result = aztecbarcode2.IndependentEMF;
				PictureBox2.Image = result;
				Center_Image();
			}
			catch (Exception) {
				result = drawErrorImage1("Input Data is invalid or unsupported.");
				PictureBox2.Image = result;
			}
		}
		
		/// <summary>
		/// Renders the DataBar-family preview. All settings are applied only when Databar2 is null.
		/// Rendering happens only when Validation_For_2D passes and the rendered height is at most
		/// 80000. Every other outcome, including an exception, falls through to the error image at
		/// the end.
		/// </summary>
		private void DRAW_Databar_Image()
		{
			PictureBox2.Visible = true;
			micrControl1.Visible = false;
			Image result = null;
			try {
				if (Databar2 == null) {
					Databar2 = new IDAutomation.Windows.Forms.Databar_Barcode.Databar();
					// The comboBox4 display name selects the symbology, and for the Code 128
					// entries also the character set. A name with no case leaves the default
					// symbology.
					switch (comboBox4.Text) {
						case "Databar Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSS14;
							break;
						case "Databar Code 128 Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.Code128;
							Databar2.Code128Set = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Code128CharacterSets.Automatic;
							break;
						case "Databar Code 128 Set A Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.Code128;
							Databar2.Code128Set = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Code128CharacterSets.SetA;
							break;
						case "Databar Code 128 Set B Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.Code128;
							Databar2.Code128Set = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Code128CharacterSets.SetB;
							break;
						case "Databar Code 128 Set C Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.Code128;
							Databar2.Code128Set = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Code128CharacterSets.SetC;
							break;
						case "Databar Expanded Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSS14Expanded;
							break;
						case "Databar Limited Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSS14Limited;
							break;
						case "Databar Stacked Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSS14Stacked;
							break;
						case "Databar Stacked Omni Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSS14StackedOmnidirectional;
							break;
						case "Databar Truncated Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.RSS14Truncated;
							break;
						case "Databar EAN 13 Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.EAN13;
							break;
						case "Databar EAN 8 Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.EAN8;
							break;
						case "Databar MicroPDF417 Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.MicroPDF417;
							break;
						case "Databar PDF417 Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.PDF417;
							break;
						case "Databar UPCA Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.UPCA;
							break;
						case "Databar UPCE Font":
							Databar2.SymbologyID = IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies.UPCE;
							break;
					}
					Databar2.DataToEncode = databar_value.Text;
					Validation_For_2D(comboBox4.Text, databar_value.Text);
					Databar2.CaptionFontAbove = Databar2.CaptionFontAbove;
					Databar2.CaptionFontBelow = Databar2.CaptionFontBelow;
					Databar2.Font = Databar2.Font;
					Databar2.ForeColor = databarcolfor;
					// When the transparent box is checked, the chosen background colour is
					// ignored.
					if (!chk_databar_transparent.Checked) {
						Databar2.BackColor = databarcolback;
					}
					else {
						Databar2.BackColor = Color.Transparent;
					}
					Databar2.CaptionTopColor = databarcolcaptiontop;
					Databar2.CaptionBottomColor = databarcolcaptionbottom;
					Databar2.TextFontColor = databarcolval;
					// Composite mode is tied to whether composite text exists: any non-empty text
					// turns it on and supplies the data, and empty text turns it off.
					if (!string.IsNullOrEmpty(databar_composite_data.Text)) {
						Databar2.IsComposite = true;
						Databar2.CompositeData = databar_composite_data.Text;
					}
					else {
						Databar2.IsComposite = false;
					}

					if (databar_hide_barcode_header.Checked) {
						Databar2.CaptionAbove = "DEMO";
					}
					else {
						Databar2.CaptionAbove = "DEMO";
					}

					if (databar_hide_barcode_footer.Checked) {
						Databar2.CaptionBelow = string.Empty;
					}
					else {
						Databar2.CaptionBelow = databar_barcode_footer.Text;
					}
					if (databar_show_value_in_top.Checked) {
						Databar2.ShowTextLocation = IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.Top;
					}
					else {
						Databar2.ShowTextLocation = IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.Bottom;
					}
					// DataBar Expanded overrides the user's choice and always puts the
					// human-readable text on top.
					if (comboBox4.Text == "Databar Expanded Font") {
						Databar2.ShowTextLocation = IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.Top;
					}
					if (databar_hide_barcode_value.Checked) {
						Databar2.ShowText = false;
					}
					else {
						Databar2.ShowText = true;
					}
					switch (databar_orientation.SelectedIndex) {
						case 0:
							Databar2.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.NoRotation;
							break;
						case 1:
							Databar2.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.Rotate90;
							break;
						case 2:
							Databar2.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.UpsideDown;
							break;
						case 3:
							Databar2.RotationAngle = IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles.Rotate270;
							break;
					}
					Databar2.CaptionTopSpace = (float)databar_header_margin.Value;
					Databar2.CaptionBottomSpace = (float)databar_footer_margin.Value;
					Databar2.TopMarginCM = (float)databar_top_margin.Value;
					Databar2.LeftMarginCM = (float)databar_left_margin.Value;
					Databar2.TextMarginCM = (float)databar_text_margin.Value;
					// An empty grouping box means 0. Non-numeric text makes Convert.ToInt32 throw,
					// which is caught below and leads to the error image.
					if (string.IsNullOrEmpty(databar_chargrouping.Text)) {
						Databar2.CharacterGrouping = 0;
					}
					else {
						Databar2.CharacterGrouping = Convert.ToInt32(databar_chargrouping.Text);
					}
					Databar2.PDFColumns = (int)databar_pdf_columns.Value;
					Databar2.PDFRows = (int)databar_pdf_rows.Value;
					// The error correction level is parsed from text and cast to the PDF417 enum.
					// Text that is not a number throws and ends in the catch block.
					Databar2.PDFErrorCorrectionLevel = (IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels)Convert.ToInt32(databar_pdf_ec_lavel.Text);
					// A mode text other than Text, Binary or Numeric leaves PDFMode unchanged.
					switch (databar_pdf_mode.Text) {
						case "Text":
							Databar2.PDFMode = IDAutomation.Windows.Forms.Databar_Barcode.MicroPDF417.MicroPDF417_CompactionModes.Text;
							break;
						case "Binary":
							Databar2.PDFMode = IDAutomation.Windows.Forms.Databar_Barcode.MicroPDF417.MicroPDF417_CompactionModes.Binary;
							break;
						case "Numeric":
							Databar2.PDFMode = IDAutomation.Windows.Forms.Databar_Barcode.MicroPDF417.MicroPDF417_CompactionModes.Numeric;
							break;
					}
					Databar2.XtoYRatio = (int)databar_xtoyratio.Value;
					Databar2.TruncatePDF417 = databar_truncatepdf.Checked;
					switch (databar_header_alignment.SelectedIndex) {
						case 0:
							Databar2.CaptionTopAlignment = StringAlignment.Near;
							break;
						case 1:
							Databar2.CaptionTopAlignment = StringAlignment.Center;
							break;
						case 2:
							Databar2.CaptionTopAlignment = StringAlignment.Far;
							break;
					}
					switch (databar_footer_alignment.SelectedIndex) {
						case 0:
							Databar2.CaptionBottomAlignment = StringAlignment.Near;
							break;
						case 1:
							Databar2.CaptionBottomAlignment = StringAlignment.Center;
							break;
						case 2:
							Databar2.CaptionBottomAlignment = StringAlignment.Far;
							break;
					}
					Databar2.BarHeightCM = (float)databar_Height.Value;
					Databar2.XDimensionCM = (float)databar_width.Value;
					// The segment count is set only when the box has text, so an empty box keeps
					// the object's current value.
					if (!string.IsNullOrEmpty(cmb_exp_sta_seg.Text)) {
						Databar2.ExpandedStackedSegments = Convert.ToInt32(cmb_exp_sta_seg.Text);
					}
				}
				// This check gates rendering on every call. The call made during creation does not
				// decide anything on its own.
				if (Validation_For_2D(comboBox4.Text, databar_value.Text)) {
					// Reading IndependentEMF here renders the image once just to measure it.
					// Heights above 80000 skip the preview and fall through to the error image.
					int imgHeight = Databar2.IndependentEMF.Height;
					if (imgHeight <= 80000) {
						// The text position is reapplied on each render from the current checkbox.
						// Expanded is again forced to Top and has its bar height refreshed.
						if (comboBox4.Text == "Databar Expanded Font") {
							Databar2.BarHeightCM = (float)databar_Height.Value;
							Databar2.ShowTextLocation = IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.Top;
						}
						else {
							if (databar_show_value_in_top.Checked) {
								Databar2.ShowTextLocation = IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.Top;
							}
							else {
								Databar2.ShowTextLocation = IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions.Bottom;
							}
						}
						Databar2.CaptionFontAbove = new Font(Databar2.CaptionFontAbove.Name, Databar2.CaptionFontAbove.Size, Databar2.CaptionFontAbove.Style);
						Databar2.CaptionFontBelow = new Font(Databar2.CaptionFontBelow.Name, Databar2.CaptionFontBelow.Size, Databar2.CaptionFontBelow.Style);
						Databar2.Font = new Font(Databar2.Font.Name, Databar2.Font.Size, Databar2.Font.Style);

						result = Databar2.IndependentEMF;
						PictureBox2.Image = result;
						Center_Image();
						return;
					}
				}
			}
			catch (Exception) {
				// The failed instance is replaced by a new one. Because the replacement is not
				// null, the next call skips the configuration block and renders it without the
				// control settings copied above.
				Databar2 = null;
				Databar2 = new IDAutomation.Windows.Forms.Databar_Barcode.Databar();
			}

			result = drawErrorImage1("Input Data is invalid or unsupported.");
			PictureBox2.Image = result;
			Center_Image();
		}
		
		/// <summary>
		/// Builds a white bitmap with error_message drawn in red and centred horizontally and
		/// vertically. An empty message is replaced by a default text. A null message throws on the
		/// Length check.
		/// </summary>
		private Image drawErrorImage1(string error_message)
		{
			Image img = new Bitmap(159, 40);
			string error_txt = error_message;
			if (error_txt.Length < 1) {
				error_txt = "Barcode Error! Please Enter Right Code";
			}

			// ** Measure String
			MeasureItemEventArgs measureItemEventArgs = new MeasureItemEventArgs(Graphics.FromImage(img), 2);
			// The 159 by 40 bitmap only supplies a Graphics for measuring. The text is measured
			// with the form's font, while the drawing below uses a fixed 8.25 point font, so
			// centring depends on the two fonts having similar metrics.
			SizeF stringSize = measureItemEventArgs.Graphics.MeasureString(error_txt, this.Font);
			// The width is the measured width, raised to at least 100, plus 50. For example, 80
			// gives 150 and 200 gives 250, while the height is fixed at 100.
			float w = Math.Max(stringSize.Width, 100) + (50);
			float h = 100;

			// ** Create Image
			Bitmap oBmp = new Bitmap(Convert.ToInt32(w), Convert.ToInt32(h));
			Graphics oGraphics = Graphics.FromImage(oBmp);
			SolidBrush oBrushWrite = new SolidBrush(Color.White);
			SolidBrush oBrushWrite1 = new SolidBrush(Color.Red);

			// ** Center text horizontally
			float fontX = 0;

			// Centres the text horizontally. With w = 150 and a measured width of 80, the text
			// starts at x = 35; with w = 250 and a measured width of 200, it starts at x = 25.
			fontX = (w - stringSize.Width) / 2;

			// ** Create rectangle for drawing area
			RectangleF oRectangle = new RectangleF(0, 0, w, h);

			// ** Fill Rectangle Color
			oGraphics.FillRectangle(oBrushWrite, oRectangle);

			// ** Draw String to Image
			oGraphics.DrawString(error_txt, new Font("Microsoft Sans Serif", 8.25f), oBrushWrite1, fontX, (h - stringSize.Height) / 2);
			// The graphics state is saved but never restored, and the bitmap is returned with the
			// text already drawn.
			oGraphics.Save();

			// ** Return Image
			return oBmp;
		}
	}
}
