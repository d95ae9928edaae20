/*
 * Event handlers for the barcode editor form's two-dimensional symbologies (Aztec, Data Matrix,
 * MaxiCode, QR, PDF417), plus MICR and the data sheet buttons. Most handlers follow one pattern:
 * if the symbology's preview control (the instance ending in 2) exists, they copy the edited value
 * into one of its properties, then call that symbology's DRAW method so the preview is rebuilt.
 * The redraw runs even when the control is null. The instance ending in 1 is read only as the
 * source of the opaque background colour. The data sheet buttons open frm_select_dataset with the
 * sheet name from a combo box. IsValueForDatabarExpended tests a string for a fixed set of symbol
 * characters.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.IsolatedStorage;
using System.Text;
using System.Windows.Forms;

using PBarcode.Controls;

using Microsoft.VisualBasic.CompilerServices;
using IDAutomation.Windows.Forms.Maxicode;
using IDAutomation.Windows.Forms.QRCodeBarcode;
using System.Drawing.Printing;
using IDAutomation.Windows.Forms;
using IDAutomation.Windows.Forms.AztecBarcode;
using IDAutomation.Windows.Forms.DataMatrixBarcode;
using PBarcode;
using IDAutomation.Windows.Forms.PDF417Barcode;
namespace PBarcode.Objects.Editors
{
	public partial class FrmBarCodeEditor : Form, PBarcode.Objects.Editors.IDrawObjectEditor
	{
		/// <summary>
		/// The cast from decimal to int truncates toward zero, so a spin value of 23.9 becomes
		/// level 23. DRAW_Aztec_Image runs whether or not aztecbarcode2 exists.
		/// </summary>
		private void aztec_ec_level_ValueChanged(object sender, EventArgs e)
		{
			if ((aztecbarcode2 != null))
			{
				aztecbarcode2.ErrorCorrectionLevel = (int)aztec_ec_level.Value;
			}

			DRAW_Aztec_Image();
		}
		/// <summary>
		/// XDimensionCM takes a string, and decimal.ToString uses the current culture. A value of
		/// 0.03 can therefore arrive as "0,03" on a comma-decimal system. The other CM and space
		/// handlers below convert their values the same way.
		/// </summary>
		private void aztec_xdimention_ValueChanged(object sender, EventArgs e)
		{
			if (aztecbarcode2 != null)
			{
				aztecbarcode2.XDimensionCM = aztec_xdimention.Value.ToString();
			}

			DRAW_Aztec_Image();
		}
		/// <summary>
		/// When checked, the preview gets a transparent background. When unchecked, it copies
		/// aztecbarcode1's colour, so aztecbarcode1 holds the opaque colour to return to. Both
		/// branches end with the same redraw.
		/// </summary>
		private void chk_aztec_CheckedChanged(object sender, EventArgs e)
		{
			if (chk_aztec.Checked)
			{
				if (aztecbarcode2 != null)
				{
					aztecbarcode2.BackColor = Color.Transparent;
				}
				DRAW_Aztec_Image();
			}

			else
			{
				if (aztecbarcode2 != null)
				{
					aztecbarcode2.BackColor = aztecbarcode1.BackColor;
				}
				DRAW_Aztec_Image();
			}

		}
		/// <summary>
		/// Combo indices 0, 1 and 2 map to Near, Center and Far, which are left, centre and right
		/// for left-to-right text. Any other index, including -1 when nothing is selected, matches
		/// no case. The alignment then stays as it was, but the preview is still redrawn.
		/// </summary>
		private void datametrix_align_header_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (DataMatrixBarcode2 != null)
			{
				switch (datametrix_align_header.SelectedIndex)
				{
					case 0:
						DataMatrixBarcode2.CaptionTopAlignment = StringAlignment.Near;
						break;
					case 1:
						DataMatrixBarcode2.CaptionTopAlignment = StringAlignment.Center;
						break;
					case 2:
						DataMatrixBarcode2.CaptionTopAlignment = StringAlignment.Far;
						break;
				}
			}

			DRAW_Datamatrix_Image();
		}
		/// <summary>
		/// Uses the same 0/1/2 to Near/Center/Far mapping as the header alignment, applied to the
		/// caption below the symbol.
		/// </summary>
		private void datametrix_align_footer_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (DataMatrixBarcode2 != null)
			{
				switch (datametrix_align_footer.SelectedIndex)
				{
					case 0:
						DataMatrixBarcode2.CaptionBottomAlignment = StringAlignment.Near;
						break;
					case 1:
						DataMatrixBarcode2.CaptionBottomAlignment = StringAlignment.Center;
						break;
					case 2:
						DataMatrixBarcode2.CaptionBottomAlignment = StringAlignment.Far;
						break;
				}
			}

			DRAW_Datamatrix_Image();
		}
		/// <summary>
		/// The four combo items must stay in the order none, 90, 180, 270 degrees clockwise. For
		/// example, index 3 selects Rotate270Clockwise, and an index outside 0 to 3 leaves the
		/// rotation unchanged.
		/// </summary>
		private void datametrix_orientation_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((DataMatrixBarcode2 != null))
			{
				switch (datametrix_orientation.SelectedIndex)
				{
					case 0:
						DataMatrixBarcode2.RotationAngle = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.None;
						break;
					case 1:
						DataMatrixBarcode2.RotationAngle = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.Rotate90Clockwise;
						break;
					case 2:
						DataMatrixBarcode2.RotationAngle = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.Rotate180Clockwise;
						break;
					case 3:
						DataMatrixBarcode2.RotationAngle = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles.Rotate270Clockwise;
						break;
				}
			}

			DRAW_Datamatrix_Image();
		}
		/// <summary>
		/// The text box contents are copied as they are. An empty box sets empty data and still
		/// triggers a redraw.
		/// </summary>
		private void datametrix_value_TextChanged(object sender, EventArgs e)
		{
			if ((DataMatrixBarcode2 != null))
			{
				DataMatrixBarcode2.DataToEncode = datametrix_value.Text;
			}
			DRAW_Datamatrix_Image();
		}

		private void datametrix_header_TextChanged(object sender, EventArgs e)
		{
		}

		private void datametrix_header_hide_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Hiding the footer blanks CaptionBelow instead of toggling a visibility flag. Unchecking
		/// the box restores the caption from datametrix_footer.Text, so that text box is the only
		/// place the caption is kept.
		/// </summary>
		private void datametrix_hide_footer_CheckedChanged(object sender, EventArgs e)
		{
			if ((DataMatrixBarcode2 != null))
			{
				if (datametrix_hide_footer.Checked)
				{
					DataMatrixBarcode2.CaptionBelow = "";
				}
				else
				{
					DataMatrixBarcode2.CaptionBelow = datametrix_footer.Text;
				}
			}

			DRAW_Datamatrix_Image();
		}

		/// <summary>
		/// Applies the same rule as the hide checkbox. Typing while the footer is hidden keeps
		/// CaptionBelow empty, and the typed text only appears once the box is unchecked.
		/// </summary>
		private void datametrix_footer_TextChanged(object sender, EventArgs e)
		{
			if ((DataMatrixBarcode2 != null))
			{
				if (datametrix_hide_footer.Checked)
				{
					DataMatrixBarcode2.CaptionBelow = "";
				}
				else
				{
					DataMatrixBarcode2.CaptionBelow = datametrix_footer.Text;
				}
			}

			DRAW_Datamatrix_Image();
		}

		/// <summary>
		/// The combo order is ASCII, AUTO, C40, TEXT, Base256. AUTO is index 1, not 0, so the items
		/// must stay in this order for a selection to reach the intended mode.
		/// </summary>
		private void datametrix_encodingmodes_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((DataMatrixBarcode2 != null))
			{
				switch (datametrix_encodingmodes.SelectedIndex)
				{
					case 0:
						DataMatrixBarcode2.EncodingMode = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.ASCII;
						break;
					case 1:
						DataMatrixBarcode2.EncodingMode = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.AUTO;
						break;
					case 2:
						DataMatrixBarcode2.EncodingMode = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.C40;
						break;
					case 3:
						DataMatrixBarcode2.EncodingMode = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.TEXT;
						break;
					case 4:
						DataMatrixBarcode2.EncodingMode = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.EncodingModes.Base256;
						break;
				}
			}

			DRAW_Datamatrix_Image();
		}

		/// <summary>
		/// The 31 entries (indices 0 to 30) run as follows: 0 Automatic, 1 DataMatrixAutomatic, 2
		/// custom rectangle, 3 to 20 fixed rectangles, 21 DataMatrixSquare, and 22 to 30 squares
		/// from 10x10 to 26x26. Rectangles are ordered by the size written as text, so 118x16 sits
		/// at index 5 and 6x10 at index 16. For example, index 24 selects 14x14. Any index above
		/// 30, or -1, leaves the format unchanged.
		/// </summary>
		private void datamatrix_prefformat_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((DataMatrixBarcode2 != null))
			{
				switch (datamatrix_prefformat.SelectedIndex)
				{
					case 0:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.Automatic;
						break;
					case 1:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixAutomatic;
						break;
					case 2:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixCustomRect;
						break;
					case 3:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect10x11;
						break;
					case 4:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect10x24;
						break;
					case 5:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect118x16;
						break;
					case 6:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect12x26;
						break;
					case 7:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect12x36;
						break;
					case 8:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect14x36;
						break;
					case 9:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect14x48;
						break;
					case 10:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect16x48;
						break;
					case 11:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect18x48;
						break;
					case 12:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect20x36;
						break;
					case 13:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect20x44;
						break;
					case 14:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect22x48;
						break;
					case 15:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect22x64;
						break;
					case 16:
						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect6x10;
						break;
					case 17:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect6x16;
						break;
					case 18:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect6x28;
						break;
					case 19:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect8x18;
						break;
					case 20:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixRect8x32;
						break;
					case 21:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixSquare;
						break;
					case 22:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixSquare10x10;
						break;
					case 23:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixSquare12x12;
						break;
					case 24:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixSquare14x14;
						break;
					case 25:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixSquare16x16;
						break;
					case 26:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixSquare18x18;
						break;
					case 27:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixSquare20x20;
						break;
					case 28:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixSquare22x22;
						break;
					case 29:

						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixSquare24x24;
						break;
					case 30:
						DataMatrixBarcode2.PreferredFormat = IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.PreferredFormats.DataMatrixSquare26x26;
						break;
				}
			}

			DRAW_Datamatrix_Image();
		}

		private void datametrix_xdimention_ValueChanged(object sender, EventArgs e)
		{
			if ((DataMatrixBarcode2 != null))
			{
				DataMatrixBarcode2.XDimensionCM = datametrix_xdimention.Value.ToString();
			}
			DRAW_Datamatrix_Image();
		}

		/// <summary>
		/// Only TopMarginCM is assigned from this spin box. The value is a culture-formatted
		/// string, as with the other CM properties.
		/// </summary>
		private void datametrix_top_buttom_margin_ValueChanged(object sender, EventArgs e)
		{
			if ((DataMatrixBarcode2 != null))
			{
				DataMatrixBarcode2.TopMarginCM = datametrix_top_buttom_margin.Value.ToString();
			}
			DRAW_Datamatrix_Image();
		}

		/// <summary>
		/// Assigns LeftMarginCM from the spin box as a culture-formatted string, then redraws.
		/// </summary>
		private void datametrix_left_right_margin_ValueChanged(object sender, EventArgs e)
		{
			if ((DataMatrixBarcode2 != null))
			{
				DataMatrixBarcode2.LeftMarginCM = datametrix_left_right_margin.Value.ToString();
			}

			DRAW_Datamatrix_Image();
		}

		private void datametrix_header_margin_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// CaptionBottomSpace is set from the spin value converted to a string. This changes the
		/// spacing of the caption below the symbol.
		/// </summary>
		private void datametrix_footer_margin_ValueChanged(object sender, EventArgs e)
		{
			if ((DataMatrixBarcode2 != null))
			{
				DataMatrixBarcode2.CaptionBottomSpace = datametrix_footer_margin.Value.ToString();
			}

			DRAW_Datamatrix_Image();
		}

		/// <summary>
		/// Follows the same transparency rule as Aztec: transparent when checked, otherwise
		/// DataMatrixBarcode1's colour. Here the null test covers both branches.
		/// </summary>
		private void chk_datamatrix_CheckedChanged(object sender, EventArgs e)
		{
			if ((DataMatrixBarcode2 != null))
			{
				if (chk_datamatrix.Checked)
				{
					DataMatrixBarcode2.BackColor = Color.Transparent;
				}
				else
				{
					DataMatrixBarcode2.BackColor = DataMatrixBarcode1.BackColor;
				}
			}
			DRAW_Datamatrix_Image();
		}
		/// <summary>
		/// MaxiCode's RotationAngles enum is declared at namespace level, not nested inside the
		/// barcode class as for Data Matrix and QR. The enum types therefore differ and cannot be
		/// shared between these handlers.
		/// </summary>
		private void maxicode_orientaion_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((Maxicode2 != null))
			{
				switch (maxicode_orientaion.SelectedIndex)
				{
					case 0:
						Maxicode2.RotationAngle = IDAutomation.Windows.Forms.Maxicode.RotationAngles.None;
						break;
					case 1:
						Maxicode2.RotationAngle = IDAutomation.Windows.Forms.Maxicode.RotationAngles.Rotate90Clockwise;
						break;
					case 2:
						Maxicode2.RotationAngle = IDAutomation.Windows.Forms.Maxicode.RotationAngles.Rotate180Clockwise;
						break;
					case 3:
						Maxicode2.RotationAngle = IDAutomation.Windows.Forms.Maxicode.RotationAngles.Rotate270Clockwise;
						break;
				}
			}

			Draw_Maxicode_Image();
		}
		/// <summary>
		/// Header alignment uses the same 0/1/2 to Near/Center/Far mapping as the other
		/// symbologies.
		/// </summary>
		private void maxicode_align_header_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((Maxicode2 != null))
			{
				switch (maxicode_align_header.SelectedIndex)
				{
					case 0:
						Maxicode2.CaptionTopAlignment = StringAlignment.Near;
						break;
					case 1:
						Maxicode2.CaptionTopAlignment = StringAlignment.Center;
						break;
					case 2:
						Maxicode2.CaptionTopAlignment = StringAlignment.Far;
						break;
				}
			}
			Draw_Maxicode_Image();
		}
		private void maxicode_align_footer_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((Maxicode2 != null))
			{
				switch (maxicode_align_footer.SelectedIndex)
				{
					case 0:
						Maxicode2.CaptionBottomAlignment = StringAlignment.Near;
						break;
					case 1:
						Maxicode2.CaptionBottomAlignment = StringAlignment.Center;
						break;
					case 2:
						Maxicode2.CaptionBottomAlignment = StringAlignment.Far;
						break;
				}
			}

			Draw_Maxicode_Image();
		}
		private void maxicode_value_TextChanged(object sender, EventArgs e)
		{
			if (Maxicode2 != null)
			{
				Maxicode2.DataToEncode = maxicode_value.Text;
			}
			Draw_Maxicode_Image();
		}
		/// <summary>
		/// Each keystroke writes the partial text and redraws. Intermediate values, such as a
		/// half-typed country code, reach the control unchecked, and the same holds for the service
		/// class and zip code handlers.
		/// </summary>
		private void maxicode_country_code_TextChanged(object sender, EventArgs e)
		{
			if (Maxicode2 != null)
			{
				Maxicode2.CountryCode = maxicode_country_code.Text;
			}
			Draw_Maxicode_Image();
		}

		private void maxicode_service_class_TextChanged(object sender, EventArgs e)
		{
			if ((Maxicode2 != null))
			{
				Maxicode2.ServiceClass = maxicode_service_class.Text;
			}
			Draw_Maxicode_Image();
		}

		private void maxicode_zip_code_TextChanged(object sender, EventArgs e)
		{
			if ((Maxicode2 != null))
			{
				Maxicode2.ZipCode = maxicode_zip_code.Text;
			}
			Draw_Maxicode_Image();
		}
		/// <summary>
		/// In the unchecked branch, if Maxicode1 is itself transparent it is first reset to White.
		/// Maxicode2 then never receives Transparent from this branch. As a side effect,
		/// Maxicode1's colour is permanently changed.
		/// </summary>
		private void chk_maxicode_CheckedChanged(object sender, EventArgs e)
		{
			if (Maxicode2 != null)
			{
				if (chk_maxicode.Checked)
				{
					Maxicode2.BackColor = Color.Transparent;
				}
				else
				{
					if (Maxicode1.BackColor == Color.Transparent)
					{
						Maxicode1.BackColor = Color.White;
					}
					Maxicode2.BackColor = Maxicode1.BackColor;
				}
			}
			Draw_Maxicode_Image();
		}
		/// <summary>
		/// QR header alignment: indices 0, 1 and 2 give Near, Center and Far. Other indices leave
		/// it unchanged.
		/// </summary>
		private void qr_align_header_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				switch (qr_align_header.SelectedIndex)
				{
					case 0:
						QRCODE2.CaptionTopAlignment = StringAlignment.Near;
						break;
					case 1:
						QRCODE2.CaptionTopAlignment = StringAlignment.Center;
						break;
					case 2:
						QRCODE2.CaptionTopAlignment = StringAlignment.Far;
						break;
				}
			}

			DRAW_QR_Image();
		}
		private void qr_align_footer_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				switch (qr_align_footer.SelectedIndex)
				{
					case 0:
						QRCODE2.CaptionBottomAlignment = StringAlignment.Near;
						break;
					case 1:
						QRCODE2.CaptionBottomAlignment = StringAlignment.Center;
						break;
					case 2:
						QRCODE2.CaptionBottomAlignment = StringAlignment.Far;
						break;
				}
			}

			DRAW_QR_Image();
		}
		/// <summary>
		/// The four combo items must stay in the order none, 90, 180, 270 degrees clockwise,
		/// matching the Data Matrix orientation list.
		/// </summary>
		private void qr_orientation_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				switch (qr_orientation.SelectedIndex)
				{
					case 0:
						QRCODE2.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.None;
						break;
					case 1:
						QRCODE2.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.Rotate90Clockwise;
						break;
					case 2:
						QRCODE2.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.Rotate180Clockwise;
						break;
					case 3:
						QRCODE2.RotationAngle = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles.Rotate270Clockwise;
						break;
				}
			}

			DRAW_QR_Image();
		}
		private void qrcode_value_TextChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				QRCODE2.DataToEncode = qrcode_value.Text;
			}

			DRAW_QR_Image();
		}

		private void qr_header_TextChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				if (qr_hide_header.Checked)
				{
					QRCODE2.CaptionAbove = "DEMO";
				}
				else
				{
					QRCODE2.CaptionAbove = "DEMO";
				}
			}

			DRAW_QR_Image();
		}

		private void qr_hide_header_CheckedChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				if (qr_hide_header.Checked)
				{
					QRCODE2.CaptionAbove = "DEMO";
				}
				else
				{
					QRCODE2.CaptionAbove = "DEMO";
				}
			}

			DRAW_QR_Image();
		}

		/// <summary>
		/// Uses the same footer rule as Data Matrix. While qr_hide_footer is checked the caption
		/// stays empty, and the typed text is applied only after unchecking.
		/// </summary>
		private void qr_footer_TextChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				if (qr_hide_footer.Checked)
				{
					QRCODE2.CaptionBelow = "";
				}
				else
				{
					QRCODE2.CaptionBelow = qr_footer.Text;
				}
			}

			DRAW_QR_Image();
		}

		private void qr_hide_footer_CheckedChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				if (qr_hide_footer.Checked)
				{
					QRCODE2.CaptionBelow = "";
				}
				else
				{
					QRCODE2.CaptionBelow = qr_footer.Text;
				}
			}

			DRAW_QR_Image();
		}

		/// <summary>
		/// QRCODE2 is read here without a null test. The control must therefore exist before this
		/// list raises SelectedIndexChanged. Indices 0, 1 and 2 map to Byte, Alfanumeric and
		/// Numeric.
		/// </summary>
		private void qr_Encoding_modes_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (qr_Encoding_modes.SelectedIndex)
			{
				case 0:
					QRCODE2.EncodingMode = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.Byte;
					break;
				case 1:
					QRCODE2.EncodingMode = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.Alfanumeric;
					break;
				case 2:
					QRCODE2.EncodingMode = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.EncodingModes.Numeric;
					break;
			}

			DRAW_QR_Image();
		}

		private void qr_ec_lavel_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The list order is M, H, L, Q and does not match the ascending order of the levels.
			// The combo box items must stay in this same order, or a selection will map to the
			// wrong level.
			switch (qr_ec_lavel.SelectedIndex)
			{
				case 0:
					QRCODE2.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.M;
					break;
				case 1:
					QRCODE2.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.H;
					break;
				case 2:
					QRCODE2.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.L;
					break;
				case 3:
					QRCODE2.ErrorCorrection = IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.ErrorCorrectionLevels.Q;
					break;
			}

			DRAW_QR_Image();
		}

		private void qr_xdimention_ValueChanged(object sender, EventArgs e)
		{
			if ((this.QRCODE2 != null))
			{
				QRCODE2.XDimensionCM = this.qr_xdimention.Value.ToString();
			}

			DRAW_QR_Image();
		}

		private void qr_topbuttom_margin_ValueChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				QRCODE2.TopMarginCM = qr_topbuttom_margin.Value.ToString();
			}
			DRAW_QR_Image();
		}

		private void qr_left_right_margin_ValueChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				QRCODE2.LeftMarginCM = qr_left_right_margin.Value.ToString();
			}
			DRAW_QR_Image();
		}

		/// <summary>
		/// CaptionTopSpace is set from the spin value as a culture-formatted string, then the QR
		/// preview is redrawn.
		/// </summary>
		private void qr_header_margin_ValueChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				QRCODE2.CaptionTopSpace = qr_header_margin.Value.ToString();
			}
			DRAW_QR_Image();
		}

		private void qr_footer_margin_ValueChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				QRCODE2.CaptionBottomSpace = qr_footer_margin.Value.ToString();
			}
			DRAW_QR_Image();
		}
		/// <summary>
		/// QRCODE1's colour is copied as it is, without the White fallback used for MaxiCode and
		/// PDF417. A transparent QRCODE1 therefore leaves QRCODE2 transparent even when the box is
		/// unchecked.
		/// </summary>
		private void chk_qrcode_CheckedChanged(object sender, EventArgs e)
		{
			if ((QRCODE2 != null))
			{
				if (chk_qrcode.Checked == false)
				{
					QRCODE2.BackColor = QRCODE1.BackColor;
				}
				else
				{
					QRCODE2.BackColor = Color.Transparent;
				}
			}
			DRAW_QR_Image();
		}
		/// <summary>
		/// micrControl1 is used without a null test, so it must exist before the text box raises
		/// TextChanged. The text goes in unchanged, followed by a redraw.
		/// </summary>
		private void micr_barcode_value_TextChanged(object sender, EventArgs e)
		{
			micrControl1.DataToEncode = micr_barcode_value.Text;
			this.Draw_Micr_Image();
		}
		private void micr_print_intensity_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0, 1 and 2 (Maximum, Nominal, Minimum) map to full, medium and half intensity.
			switch (micr_print_intensity.SelectedIndex)
			{
				case 0:
					micrControl1.PrintIntensity = global::PrintCharacterIntensities.Full;
					break;
				case 1:
					micrControl1.PrintIntensity = global::PrintCharacterIntensities.Medium;
					break;
				case 2:
					micrControl1.PrintIntensity = global::PrintCharacterIntensities.Half;
					break;
			}
			Draw_Micr_Image();
		}
		/// <summary>
		/// Conversions.ToSingle turns the decimal spin value into a float, so 1.5 stays 1.5. Digits
		/// beyond float precision are lost.
		/// </summary>
		private void micr_character_spacing_ValueChanged(object sender, EventArgs e)
		{
			micrControl1.CharacterSpacing = Conversions.ToSingle(this.micr_character_spacing.Value);
			Draw_Micr_Image();
		}
		/// <summary>
		/// Returns true at the first character that is one of twelve symbols: ~ ` @ # $ ^ \ | [ ] {
		/// }. It returns false if none occurs, including for an empty string. A null argument fails
		/// on the Length read. For example, "AB#1" returns true when index reaches 2.
		/// </summary>
		public bool IsValueForDatabarExpended(string string1)
		{
			int index = 0;
			// The loop walks index from 0 to Length minus 1, taking one character at a time.
			while (index <= string1.Length - 1)
			{
				string value = string1;
				int position = index;
				// Passing false to CompareString selects a binary comparison, so each character
				// must match the symbol exactly. Because the non-short-circuit | is used, all
				// twelve comparisons run for every character before the result is tested.
				if (Operators.CompareString(value.Substring(position, 1), Conversions.ToString('~'), false).Equals(0) | Operators.CompareString(value.Substring(position, 1), Conversions.ToString('`'), false).Equals(0) | Operators.CompareString(value.Substring(position, 1), "@", false).Equals(0) | Operators.CompareString(value.Substring(position, 1), "#", false).Equals(0) | Operators.CompareString(value.Substring(position, 1), "$", false).Equals(0) | Operators.CompareString(value.Substring(position, 1), "^", false).Equals(0) | Operators.CompareString(value.Substring(position, 1), "\\", false).Equals(0) | Operators.CompareString(value.Substring(position, 1), "|", false).Equals(0) | Operators.CompareString(value.Substring(position, 1), "[", false).Equals(0) | Operators.CompareString(value.Substring(position, 1), "]", false).Equals(0) | Operators.CompareString(value.Substring(position, 1), "{", false).Equals(0) | Operators.CompareString(value.Substring(position, 1), "}", false).Equals(0))
				{
					return true;
				}
				index++;
			}
			return false;
		}
		/// <summary>
		/// The MICR rotation enum is referenced through global::, so it is a top-level type and not
		/// the MaxiCode, QR or Data Matrix one. Index 0 to 3 maps to 0 to 270 degrees clockwise.
		/// </summary>
		private void micr_orientation_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (micr_orientation.SelectedIndex)
			{
				case 0:
					micrControl1.RotationAngle = global::RotationAngles.None;
					break;
				case 1:
					micrControl1.RotationAngle = global::RotationAngles.Rotate90Clockwise;
					break;
				case 2:
					micrControl1.RotationAngle = global::RotationAngles.Rotate180Clockwise;
					break;
				case 3:
					micrControl1.RotationAngle = global::RotationAngles.Rotate270Clockwise;
					break;
			}
			Draw_Micr_Image();
		}
		private void chk_lock_CheckedChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Follows the same rule as MaxiCode. Unchecking first replaces a transparent
		/// PDF417Barcode1 background with White, then copies that colour to PDF417Barcode2.
		/// </summary>
		private void chk_pdf417_CheckedChanged(object sender, EventArgs e)
		{
			if ((PDF417Barcode2 != null))
			{
				if (chk_pdf417.Checked)
				{
					PDF417Barcode2.BackColor = Color.Transparent;
				}
				else
				{
					if (PDF417Barcode1.BackColor == Color.Transparent)
					{
						PDF417Barcode1.BackColor = Color.White;
					}
					PDF417Barcode2.BackColor = PDF417Barcode1.BackColor;
				}
			}
			DRAW_PDF417_Image();
		}
		/// <summary>
		/// An empty sheet name does nothing. Otherwise a modal dataset picker, owned by this form,
		/// opens with the linear sheet name only.
		/// </summary>
		private void button97_Click(object sender, EventArgs e)
		{
			if (this.cmb_linear_datasheet.Text == "")
			{

			}
			else
			{
				var ds = new frm_select_dataset(cmb_linear_datasheet.Text);
				ds.ShowDialog(this);
			}

		}

		/// <summary>
		/// Also passes the form's Document before showing the picker. The using block disposes the
		/// dialog once ShowDialog returns.
		/// </summary>
		private void button97_Click_1(object sender, EventArgs e)
		{
			if (this.cmb_linear_datasheet.Text == "")
			{

			}
			else
			{
				using (frm_select_dataset ds = new frm_select_dataset(cmb_linear_datasheet.Text))
				{
					ds.Document = Document;
					ds.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Same picker pattern as above, driven by the DataBar sheet combo. An empty combo text
		/// opens nothing.
		/// </summary>
		private void button96_Click(object sender, System.EventArgs e)
		{
			if (this.cmb_databar_datasheet.Text == "")
			{

			}
			else
			{
				using (frm_select_dataset ds = new frm_select_dataset(cmb_databar_datasheet.Text))
				{
					ds.Document = Document;
					ds.ShowDialog(this);
				}
			}
		}

		private void groupBox13_Enter(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Same picker pattern for the MICR sheet combo. The dialog receives Document and is
		/// disposed after it closes.
		/// </summary>
		private void button98_Click(object sender, System.EventArgs e)
		{
			if (this.cmb_micr_datasheet.Text == "")
			{

			}
			else
			{
				using (frm_select_dataset ds = new frm_select_dataset(cmb_micr_datasheet.Text))
				{
					ds.Document = Document;
					ds.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Same picker pattern for the QR Code sheet combo. An empty combo text opens nothing.
		/// </summary>
		private void button99_Click(object sender, System.EventArgs e)
		{
			if (this.cmb_qrcode_datasheet.Text == "")
			{

			}
			else
			{
				using (frm_select_dataset ds = new frm_select_dataset(cmb_qrcode_datasheet.Text))
				{
					ds.Document = Document;
					ds.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Same picker pattern for the PDF417 sheet combo. The dialog receives Document and is
		/// disposed after it closes.
		/// </summary>
		private void button100_Click(object sender, System.EventArgs e)
		{
			if (this.cmb_pdfdatasheet.Text == "")
			{

			}
			else
			{
				using (frm_select_dataset ds = new frm_select_dataset(cmb_pdfdatasheet.Text))
				{
					ds.Document = Document;
					ds.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Same picker pattern for the MaxiCode sheet combo. An empty combo text opens nothing.
		/// </summary>
		private void button101_Click(object sender, System.EventArgs e)
		{
			if (this.cmb_maxicode_datasheet.Text == "")
			{

			}
			else
			{
				using (frm_select_dataset ds = new frm_select_dataset(cmb_maxicode_datasheet.Text))
				{
					ds.Document = Document;
					ds.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Same picker pattern for the Data Matrix sheet combo. The dialog receives Document and is
		/// disposed after it closes.
		/// </summary>
		private void button102_Click(object sender, System.EventArgs e)
		{
			if (this.cmb_datamatrix_datasheet.Text == "")
			{

			}
			else
			{
				using (frm_select_dataset ds = new frm_select_dataset(cmb_datamatrix_datasheet.Text))
				{
					ds.Document = Document;
					ds.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Same picker pattern for the Aztec sheet combo. An empty combo text opens nothing.
		/// </summary>
		private void button103_Click(object sender, System.EventArgs e)
		{
			if (this.cmb_aztec_datasheet.Text == "")
			{

			}
			else
			{
				using (frm_select_dataset ds = new frm_select_dataset(cmb_aztec_datasheet.Text))
				{
					ds.Document = Document;
					ds.ShowDialog(this);
				}
			}

		}

		private void Panel3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		private void Text_Margin_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Opens a Limit1 dialog modally, owned by this form. Its dialog result is not read here.
		/// </summary>
		private void header_mar_Click(object sender, EventArgs e)
		{
			var limit = new Limit1();
			limit.ShowDialog(this);
		}
	}
}
