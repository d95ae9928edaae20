/*
 * Checks whether a text value suits the barcode font chosen in the editor dialog, and keeps the
 * preview in step with the text box. Three public methods run the same switch on the font name:
 * one shows a warning box and returns a bool, one returns the bool without any dialog, and one
 * returns the warning text, with an empty string meaning the value passed. Each case calls one of
 * the character-set helpers further down, and some add a length rule on top. The text-change
 * handler passes the new text to idauto2 when it exists and then redraws through
 * DRAW_LINEAR_Image. The remaining members handle the cancel button, the Document property and a
 * prefix helper.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LinearBarCode;
using PBarcode.Core;

namespace PBarcode.Objects.Editors
{
	/// <summary>
	/// Dialog window for BarCode label editing
	/// </summary>
	public partial class FrmBarCodeEditor : Form, IDrawObjectEditor
	{
		#region => Private tools

		/// <summary>
		/// Makes sure the value starts with the "Ê" character and adds it in front when it is
		/// missing, so "123" becomes "Ê123" while "Ê123" comes back unchanged.
		/// </summary>
		private string UCC128(string InputValue)
		{
			string Res = "";
			// The empty case returns early because Substring(0, 1) below needs at least one
			// character; an empty value yields just the prefix.
			if (InputValue == "")
				return "Ê";
			if (!InputValue.Substring(0, 1).Equals("Ê"))
			{
				Res = "Ê" + InputValue;
			}
			else
			{
				Res = InputValue;
			}
			return Res;
		}

		/// <summary>
		/// Returns true when barcodevalue fits the rules for fontname. Otherwise it shows a warning
		/// MessageBox, naming the allowed characters or stating that the data is incorrect, and
		/// returns false. Its cases and texts match validate_text_msg_return, and
		/// validate_text_without_messagebox repeats the same rules, so a change to one font rule
		/// should be made in all three switch methods.
		/// </summary>
		public bool validate_text(String fontname, string barcodevalue)
		{
			switch (fontname)
			{
				case "Codabar Font":

					if (Validation_for_Codabar(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("For Codabar Font following characters are valid: 0123456789:+/-.$", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				case "Code 11 Font":
					if (validation_for_code11(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("For Code11 Font following characters are valid: 0123456789-", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				// Code 128, Code39 Full ASCII, UCC/EAN-128, Telepen and USS-93 accept any value
				// here, including an empty one, without a check.
				case "Code 128 Font":
					return true;

				case "Code 128 SET A Font":
					if (Validation_for_Code128A(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("For Code 128 SET A Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890 '!@#$%^&*()_+=-[]" + "\\" + ":;,.<>/?" + '\u0022', "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				case "Code 128 SET B Font":
					if (Validation_for_Code128B(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("For Code128 SET B Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890 '~!@#$%^&*()_+=-[]{}\\;:|,.<>/?`" + '\u0022', "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				case "Code 128 SET C Font":
					if (Validation_for_numeric(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("Code 128 SET C Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				case "Code 39 Font":
					if (Validation_for_Code39(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("For Code 39 Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$ -", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				// An empty font name falls through to the Code 93 rule, so a value is checked
				// against that character set when no font is named.
				case "":
				case "Code 93 Font":
					if (Validation_for_Code93(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("For Code 93 Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$ -", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				case "Code39 Full ASCII Font":
					return true;


				// Digits are checked before length, so "12a" gets the only-number warning even
				// though it is also too short. The accepted lengths are 12 to 18 except 16, that
				// is 12, 13, 14, 15, 17 or 18 digits; ISBN 13 below uses the same range.
				case "EAN13 Font":
					if (Validation_for_numeric(barcodevalue))
					{
						if ((barcodevalue.Length < 12) || (barcodevalue.Length > 18) || barcodevalue.Length == 16)
						{
							MessageBox.Show("The EAN13 Font data is incorrect.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}

						return true;
					}
					else
					{
						MessageBox.Show("EAN13 Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				// The accepted lengths are 8 to 13 digits except 11, that is 8, 9, 10, 12 or 13. A
				// 7-digit value fails the first test and an 11-digit value fails the last.
				case "EAN8 Font":
					if (Validation_for_numeric(barcodevalue))
					{
						if ((barcodevalue.Length < 8) || (barcodevalue.Length > 13) || barcodevalue.Length == 11)
						{
							MessageBox.Show("The EAN8 Font data is incorrect.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
						return true;
					}
					else
					{
						MessageBox.Show("The EAN8 Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				// Numeric-only fonts without a length rule accept an empty value, because
				// Validation_for_numeric returns true when there are no characters to loop over.
				case "Industrial 2 of 5 Font":
					if (Validation_for_numeric(barcodevalue) == true)
						return true;
					else
					{
						MessageBox.Show("Industrial 2 of 5 Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				case "Interleaved 2 of 5 Font":
					if (Validation_for_numeric(barcodevalue) == true)
						return true;
					else
					{
						MessageBox.Show("Interleaved 2 of 5 Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				case "ISBN 13 Font":
					if (Validation_for_numeric(barcodevalue))
					{
						if ((barcodevalue.Length < 12) || (barcodevalue.Length > 18) || barcodevalue.Length == 16)
						{
							MessageBox.Show("The ISBN 13 Font data is incorrect.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}

						return true;
					}
					else
					{
						MessageBox.Show("ISBN 13 Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				// ITF-14 takes exactly 13 digits. The first else pairs with the inner length test
				// and the second with the digit test, so a numeric value of any other length gets
				// the data-incorrect message.
				case "ITF-14 Font":
					if (Validation_for_numeric(barcodevalue))
						if (barcodevalue.Length == 13)
							return true;
						else
						{
							MessageBox.Show("The ITF-14 Font data is incorrect.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
					else
					{
						MessageBox.Show("ITF-14 Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				// LOGMARS reuses the Code 39 character check, so both fonts accept the same
				// characters.
				case "LOGMARS Font":
					if (Validation_for_Code39(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("For LOGMARS Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$ -", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				case "MSI Plessey Font":
					if (Validation_for_numeric(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("MSI Plessey Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				case "Planet Font":
					if (Validation_for_numeric(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("Planet Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				case "Postnet Font":
					if (Validation_for_numeric(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("Postnet Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				case "Standard 2 of 5 Font":
					if (Validation_for_numeric(barcodevalue))
						return true;
					else
					{
						MessageBox.Show("Standard 2 of 5 Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				case "UCC/EAN-128 Font":
					return true;

				// UPC-A accepts 11 to 17 digits except 15, that is 11, 12, 13, 14, 16 or 17.
				case "UPCA Font":
					if (Validation_for_numeric(barcodevalue))
					{
						if ((barcodevalue.Length < 11) || (barcodevalue.Length > 17) || barcodevalue.Length == 15)
						{
							MessageBox.Show("The UPCA Font data is incorrect.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}

						return true;
					}
					else
					{
						MessageBox.Show("UPCA Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				// UPC-E accepts 6 to 17 digits but not 9, 10 or 15, which leaves 6, 7, 8, 11, 12,
				// 13, 14, 16 and 17. For example, a 10-digit value is refused while an 11-digit
				// value passes.
				case "UPCE Font":
					if (Validation_for_numeric(barcodevalue))
					{
						if ((barcodevalue.Length < 6) || (barcodevalue.Length > 17) || barcodevalue.Length == 15 || barcodevalue.Length == 9 || barcodevalue.Length == 10)
						{
							MessageBox.Show("The UPCE Font data is incorrect.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}

						return true;
					}
					else
					{
						MessageBox.Show("UPCE Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				// The two USPS label fonts need a fixed digit count: 8 for sack labels and 10 for
				// tray labels.
				case "USPS Sack Label Font":
					if (Validation_for_numeric(barcodevalue))
						if (barcodevalue.Length == 8)
							return true;
						else
						{
							MessageBox.Show("The USPS Sack Label Font data is incorrect.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
					else
					{
						MessageBox.Show("USPS Sack Label Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}

				case "USPS Tray Label Font":
					if (Validation_for_numeric(barcodevalue))
						if (barcodevalue.Length == 10)
							return true;
						else
						{
							MessageBox.Show("The USPS Tray Label Font data is incorrect.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return false;
						}
					else
					{
						MessageBox.Show("USPS Tray Label Font supports only number.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
				case "Telepen":
					return true;
				case "USS-93":
					return true;
			}
			// A font name that matches no case is refused, and no message is shown for it.
			return false;

		}


		/// <summary>
		/// Gives the same yes-or-no result as validate_text but never shows a dialog, so it can be
		/// called where no prompt to the user is wanted. One case differs: Telepen refuses an empty
		/// value here, while validate_text accepts it.
		/// </summary>
		public bool validate_text_without_messagebox(String fontname, string barcodevalue)
		{
			switch (fontname)
			{
				case "Codabar Font":

					if (Validation_for_Codabar(barcodevalue))
						return true;
					else
					{
						return false;
					}

				case "Code 11 Font":
					if (validation_for_code11(barcodevalue))
						return true;
					else
					{
						return false;
					}

				case "Code 128 Font":
					return true;

				case "Code 128 SET A Font":
					if (Validation_for_Code128A(barcodevalue))
						return true;
					else
					{
						return false;
					}

				case "Code 128 SET B Font":
					if (Validation_for_Code128B(barcodevalue))
						return true;
					else
					{
						return false;
					}

				case "Code 128 SET C Font":
					if (Validation_for_numeric(barcodevalue))
						return true;
					else
					{
						return false;
					}
				case "Code 39 Font":
					if (Validation_for_Code39(barcodevalue))
						return true;
					else
					{
						return false;
					}

				case "":
				case "Code 93 Font":
					if (Validation_for_Code93(barcodevalue))
						return true;
					else
					{
						return false;
					}

				case "Code39 Full ASCII Font":
					return true;


				// Length is tested before digits here. Both failures return false, so the result
				// is the same as testing the digits first.
				case "EAN13 Font":
					if ((barcodevalue.Length < 12) || (barcodevalue.Length > 18) || barcodevalue.Length == 16)
					{
						return false;
					}
					else
					{
						if (Validation_for_numeric(barcodevalue))
							return true;
						else
						{
							return false;
						}
					}

				case "EAN8 Font":
					if ((barcodevalue.Length < 8) || (barcodevalue.Length > 13) || barcodevalue.Length == 11)
					{
						return false;
					}
					else
					{
						if (Validation_for_numeric(barcodevalue))
							return true;
						else
						{
							return false;
						}
					}

				case "Industrial 2 of 5 Font":
					if (Validation_for_numeric(barcodevalue) == true)
						return true;
					else
					{
						return false;
					}

				case "Interleaved 2 of 5 Font":
					if (Validation_for_numeric(barcodevalue) == true)
						return true;
					else
					{
						return false;
					}

				case "ISBN 13 Font":
					if ((barcodevalue.Length < 12) || (barcodevalue.Length > 18) || barcodevalue.Length == 16)
					{
						return false;
					}
					else
					{
						if (Validation_for_numeric(barcodevalue))
							return true;
						else
						{
							return false;
						}
					}
				// ITF-14 needs exactly 13 characters, and all of them must be digits.
				case "ITF-14 Font":
					if (barcodevalue.Length == 13)
					{
						if (Validation_for_numeric(barcodevalue))
							return true;
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}

				case "LOGMARS Font":
					if (Validation_for_Code39(barcodevalue))
						return true;
					else
					{
						return false;
					}
				case "MSI Plessey Font":
					if (Validation_for_numeric(barcodevalue))
						return true;
					else
					{
						return false;
					}

				case "Planet Font":
					if (Validation_for_numeric(barcodevalue))
						return true;
					else
					{
						return false;
					}
				case "Postnet Font":
					if (Validation_for_numeric(barcodevalue))
						return true;
					else
					{
						return false;
					}

				case "Standard 2 of 5 Font":
					if (Validation_for_numeric(barcodevalue))
						return true;
					else
					{
						return false;
					}

				case "UCC/EAN-128 Font":
					return true;

				case "UPCA Font":
					if ((barcodevalue.Length < 11) || (barcodevalue.Length > 17) || barcodevalue.Length == 15)
					{
						return false;
					}
					else
					{
						if (Validation_for_numeric(barcodevalue))
							return true;
						else
						{
							return false;
						}
					}


				case "UPCE Font":
					if ((barcodevalue.Length < 6) || (barcodevalue.Length > 17) || barcodevalue.Length == 15 || barcodevalue.Length == 9 || barcodevalue.Length == 10)
					{
						return false;
					}
					else
					{
						if (Validation_for_numeric(barcodevalue))
							return true;
						else
						{
							return false;
						}
					}

				case "USPS Sack Label Font":

					if (barcodevalue.Length == 8)
					{
						if (Validation_for_numeric(barcodevalue))
							return true;
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				case "USPS Tray Label Font":
					if (barcodevalue.Length == 10)
					{
						if (Validation_for_numeric(barcodevalue))
							return true;
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				// Only the empty string is refused for Telepen; any other text passes, whatever
				// characters it holds.
				case "Telepen":
					if (barcodevalue.Equals(""))
					{
						return false;
					}
					return true;
				case "USS-93":
					return true;
			}
			// Unknown font names are refused here as well, as in validate_text.
			return false;
		}


		/// <summary>
		/// Applies the same rules as validate_text but returns the warning text instead of showing
		/// it, with an empty string meaning the value is acceptable. For example, ("ITF-14 Font",
		/// "123") returns "The ITF-14 Font data is incorrect." and ("ITF-14 Font", "1234567890123")
		/// returns an empty string.
		/// </summary>
		public string validate_text_msg_return(String fontname, string barcodevalue)
		{
			switch (fontname)
			{
				case "Codabar Font":

					if (Validation_for_Codabar(barcodevalue))
						return "";
					else
					{
						return "For Codabar Font following characters are valid: 0123456789:+/-.$";
					}

				case "Code 11 Font":
					if (validation_for_code11(barcodevalue))
						return "";
					else
					{
						return "For Code11 Font following characters are valid: 0123456789-";
					}

				case "Code 128 Font":
					return "";


				case "Code 128 SET A Font":
					if (Validation_for_Code128A(barcodevalue))
						return "";
					else
					{
						return "For Code 128 SET A Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890 '!@#$%^&*()_+=-[]" + "\\" + ":;,.<>/?" + '\u0022';
					}

				case "Code 128 SET B Font":
					if (Validation_for_Code128B(barcodevalue))
						return "";
					else
					{
						return "For Code128 SET B Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890 '~!@#$%^&*()_+=-[]{}\\;:|,.<>/?`" + '\u0022';
					}

				case "Code 128 SET C Font":
					if (Validation_for_numeric(barcodevalue))
						return "";
					else
					{
						return "Code 128 SET C Font supports only number.";
					}
				case "Code 39 Font":
					if (Validation_for_Code39(barcodevalue))
						return "";
					else
					{
						return "For Code 39 Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$ -";
					}

				case "":
				case "Code 93 Font":
					if (Validation_for_Code93(barcodevalue))
						return "";
					else
					{
						return "For Code 93 Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$ -";
					}

				case "Code39 Full ASCII Font":
					return "";


				// As in validate_text, the digit test runs first, so a value containing a letter
				// gets the only-number text whatever its length.
				case "EAN13 Font":
					if (Validation_for_numeric(barcodevalue))
					{
						if ((barcodevalue.Length < 12) || (barcodevalue.Length > 18) || barcodevalue.Length == 16)
						{
							return "The EAN13 Font data is incorrect.";
						}
						return "";
					}
					else
					{
						return "EAN13 Font supports only number.";
					}

				case "EAN8 Font":
					if (Validation_for_numeric(barcodevalue))
					{
						if ((barcodevalue.Length < 8) || (barcodevalue.Length > 13) || barcodevalue.Length == 11)
						{
							return "The EAN8 Font data is incorrect.";
						}
						return "";
					}
					else
					{
						return "The EAN8 Font supports only number.";
					}
				case "Industrial 2 of 5 Font":
					if (Validation_for_numeric(barcodevalue) == true)
						return "";
					else
					{
						return "Industrial 2 of 5 Font supports only number.";
					}

				case "Interleaved 2 of 5 Font":
					if (Validation_for_numeric(barcodevalue) == true)
						return "";
					else
					{
						return "Interleaved 2 of 5 Font supports only number.";
					}

				case "ISBN 13 Font":
					if (Validation_for_numeric(barcodevalue))
					{
						if ((barcodevalue.Length < 12) || (barcodevalue.Length > 18) || barcodevalue.Length == 16)
						{
							return "The ISBN 13 Font data is incorrect.";
						}

						return "";
					}
					else
					{
						return "ISBN 13 Font supports only number.";
					}
				case "ITF-14 Font":
					if (Validation_for_numeric(barcodevalue))
						if (barcodevalue.Length == 13)
							return "";
						else
						{
							return "The ITF-14 Font data is incorrect.";
						}
					else
					{
						return "ITF-14 Font supports only number.";
					}

				case "LOGMARS Font":
					if (Validation_for_Code39(barcodevalue))
						return "";
					else
					{
						return "For LOGMARS Font following characters are valid: ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$ -";
					}
				case "MSI Plessey Font":
					if (Validation_for_numeric(barcodevalue))
						return "";
					else
					{
						return "MSI Plessey Font supports only number.";
					}

				case "Planet Font":
					if (Validation_for_numeric(barcodevalue))
						return "";
					else
					{
						return "Planet Font supports only number.";
					}
				case "Postnet Font":
					if (Validation_for_numeric(barcodevalue))
						return "";
					else
					{
						return "Postnet Font supports only number.";
					}

				case "Standard 2 of 5 Font":
					if (Validation_for_numeric(barcodevalue))
						return "";
					else
					{
						return "Standard 2 of 5 Font supports only number.";
					}

				case "UCC/EAN-128 Font":
					return "";

				case "UPCA Font":
					if (Validation_for_numeric(barcodevalue))
					{
						if ((barcodevalue.Length < 11) || (barcodevalue.Length > 17) || barcodevalue.Length == 15)
						{
							return "The UPCA Font data is incorrect.";
						}

						return "";
					}
					else
					{
						return "UPCA Font supports only number.";
					}

				case "UPCE Font":
					if (Validation_for_numeric(barcodevalue))
					{
						if ((barcodevalue.Length < 6) || (barcodevalue.Length > 17) || barcodevalue.Length == 15 || barcodevalue.Length == 9 || barcodevalue.Length == 10)
						{
							return "The UPCE Font data is incorrect.";
						}

						return "";
					}
					else
					{
						return "UPCE Font supports only number.";
					}

				case "USPS Sack Label Font":
					if (Validation_for_numeric(barcodevalue))
						if (barcodevalue.Length == 8)
							return "";
						else
						{
							return "The USPS Sack Label Font data is incorrect.";
						}
					else
					{
						return "USPS Sack Label Font supports only number.";
					}

				case "USPS Tray Label Font":
					if (Validation_for_numeric(barcodevalue))
						if (barcodevalue.Length == 10)
							return "";
						else
						{
							return "The USPS Tray Label Font data is incorrect.";
						}
					else
					{
						return "USPS Tray Label Font supports only number.";
					}

				// An empty Telepen value gets the failure text here.
				case "Telepen":
					// Telepen is the only case here that rejects an empty value by its content
					// rather than its characters; any non-empty text passes.
					if (barcodevalue.Equals(""))
					{
						return "The Telepen Font data is incorrect.";
					}
					return "";
				case "USS-93":
					return "";
			}
			// A font name that matches no case also returns an empty string, the same result as a
			// value that passed, whereas validate_text returns false for it.
			return "";

		}

		/// <summary>
		/// Walks the value one character at a time and returns false at the first character not
		/// found in ValidChar. An empty value passes because the loop body never runs.
		/// </summary>
		public bool Validation_for_Code39(string string1)
		{
			string ValidChar, chr;

			// Holds uppercase letters, digits, the symbols . + % / $ - and space; lowercase
			// letters are refused, so "abc" fails on its first character.
			ValidChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$- ";
			int barLen = 0;
			for (barLen = 0; barLen <= (string1.Length - 1); barLen++)
			{
				chr = string1.Substring(barLen, 1);
				if (ValidChar.IndexOf(chr) < 0)
				{
					return false;
				}
				chr = String.Empty;
			}
			return true;
		}

		/// <summary>
		/// Accepts only the ASCII digits 0 to 9, one character at a time, so "12 3" and "1.5" fail
		/// and "" passes; signs and decimal points are not allowed.
		/// </summary>
		public bool Validation_for_numeric(string string1)
		{
			string chr;
			int barLen = 0;
			for (barLen = 0; barLen <= (string1.Length - 1); barLen++)
			{
				chr = string1.Substring(barLen, 1);
				if (!(chr == "0" || chr == "1" || chr == "2" || chr == "3" || chr == "4" || chr == "5" || chr == "6" || chr == "7" || chr == "8" || chr == "9"))
				{
					return false;
				}
				chr = String.Empty;
			}
			return true;
		}

		/// <summary>
		/// Applies the same digit test as Validation_for_numeric plus the hyphen, so "12-34"
		/// passes. The single | operators evaluate every comparison, which gives the same result as
		/// || here.
		/// </summary>
		public bool validation_for_code11(string string1)
		{
			string chr;
			int barLen = 0;
			for (barLen = 0; barLen <= (string1.Length - 1); barLen++)
			{
				chr = string1.Substring(barLen, 1);
				if (!(chr == "0" | chr == "1" | chr == "2" | chr == "3" | chr == "4" | chr == "5" | chr == "6" | chr == "7" | chr == "8" | chr == "9" | chr == "-"))
				{
					return false;
				}
				chr = String.Empty;
			}
			return true;
		}

		/// <summary>
		/// Accepts digits and the six symbols - : . $ / +, so any letter, such as the first
		/// character of "A123", makes it return false.
		/// </summary>
		public bool Validation_for_Codabar(string string1)
		{
			string chr;
			int barLen = 0;
			for (barLen = 0; barLen <= (string1.Length - 1); barLen++)
			{
				chr = string1.Substring(barLen, 1);
				if (!(chr == "0" | chr == "1" | chr == "2" | chr == "3" | chr == "4" | chr == "5" | chr == "6" | chr == "7" | chr == "8" | chr == "9" | chr == "-" | chr == ":" | chr == "." | chr == "$" | chr == "/" | chr == "+"))
				{
					return false;
				}
				chr = String.Empty;
			}
			return true;
		}

		public bool Validation_for_Code128(string string1)
		{
			string ValidChar, chr;
			ValidChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890 '~!@#$%^&*()_+=-[]{}\\;:,.<>/?`\"";
			int barLen = 0;
			for (barLen = 0; barLen <= (string1.Length - 1); barLen++)
			{
				chr = string1.Substring(barLen, 1);
				if (ValidChar.IndexOf(chr) == 0)
				{
					if (chr != "A")
						return false;
				}
				chr = String.Empty;
			}
			return true;
		}

		/// <summary>
		/// Checks each character against ValidChar, which holds uppercase letters, digits, space
		/// and punctuation but no lowercase letters and none of { } | ~ `, so "abc" is refused at
		/// its first character.
		/// </summary>
		public bool Validation_for_Code128A(string string1)
		{
			string ValidChar, chr;
			ValidChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890 '!@#$%^&*()_+=-[]\\:;,.<>/?\"";
			int barLen = 0;
			for (barLen = 0; barLen <= (string1.Length - 1); barLen++)
			{
				chr = string1.Substring(barLen, 1);
				if (ValidChar.IndexOf(chr) < 0)
				{
					if (chr != "A")
					{
						return false;
					}
				}
				chr = String.Empty;
			}
			return true;
		}

		/// <summary>
		/// Adds lowercase letters and the characters { } | ~ ` to the Code 128 SET A set, so "abc"
		/// passes here but not in Validation_for_Code128A.
		/// </summary>
		public bool Validation_for_Code128B(string string1)
		{
			string ValidChar, chr;

			ValidChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890 '~!@#$%^&*()_+=-[]{}\\;:,.<>/|?`\"";

			int barLen = 0;
			for (barLen = 0; barLen <= (string1.Length - 1); barLen++)
			{
				chr = string1.Substring(barLen, 1);
				if (ValidChar.IndexOf(chr) < 0)
				{
					return false;
				}
				chr = String.Empty;
			}
			return true;
		}

		/// <summary>
		/// Uses the same character set as Validation_for_Code39, so any value that passes one check
		/// passes the other.
		/// </summary>
		public bool Validation_for_Code93(string string1)
		{
			string ValidChar;
			ValidChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$- ";			//dash(-) space slash(/)

			string chr;

			int barLen = 0;
			for (barLen = 0; barLen <= (string1.Length - 1); barLen++)
			{
				chr = string1.Substring(barLen, 1);
				if (ValidChar.IndexOf(chr) < 0)
				{
					return false;
				}
				chr = String.Empty;
			}
			return true;
		}

		#endregion

		/// <summary>
		/// Runs on every edit of tbText. The new text is handed to idauto2 only when that object is
		/// not null, and the preview is redrawn in either case, so an edit made while idauto2 is
		/// null still triggers a redraw.
		/// </summary>
		private void tbText_TextChanged(object sender, EventArgs e)
		{
			if (idauto2 != null)
				idauto2.DataToEncode = tbText.Text;
			DRAW_LINEAR_Image();
		}

		private void lbFormats_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void btCancel_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a form shown with ShowDialog closes it and hands Cancel back
			// to the caller.
			this.DialogResult = DialogResult.Cancel;
		}
		#region \ Properties \

		/// <summary>
		/// Drawing document
		/// </summary>
		public Document Document
		{
			get { return _document; }
			set { _document = value; }
		}

		#endregion

		private void groupBox1_Enter(object sender, EventArgs e)
		{

		}
	}
}
