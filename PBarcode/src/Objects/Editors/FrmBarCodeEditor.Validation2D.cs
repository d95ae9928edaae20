/*
 * Checks whether a text value suits the barcode font picked in the editor form, and stamps a text
 * mark onto a MICR control's image. Validation_For_2D switches on the exact font name. Some fonts
 * take any non-empty value. Others need length windows and character-set checks done by
 * IsValueNumeric, OnlyForDigits, IsValueMICR or IsValueForDatabarExpended. Each helper here scans
 * its string one character at a time and stops at the first character outside its allowed set. The
 * helpers in this part read only their arguments.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Design;
using PBarcode.Objects;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.Common;
using System.Data.OleDb;
using IDAutomation.Windows.Forms.Maxicode;
using System.Data.SqlClient;
using IDAutomation.Windows.Forms.MICRControl;

namespace PBarcode.Objects.Editors
{
    public partial class FrmBarCodeEditor : Form, IDrawObjectEditor
    {
        /// <summary>
        /// Accepts a string only if every character is an ASCII digit 0–9. It compares
        /// one-character substrings, so digits from other scripts fail. An empty string returns
        /// true because the loop never runs, and a null string throws when Length is read. Example:
        /// "0123" gives true, while "12a4" gives false at index 2.
        /// </summary>
        public bool IsValueNumeric(string string1)
        {
            int count = 0;
            // The condition !(count > Length - 1) is the same as count < Length, so each index is
            // visited exactly once.
            while (!(count > (string1.Length - 1)))
            {
                if (string1.Substring(count, 1) == "1" | string1.Substring(count, 1) == "0" | string1.Substring(count, 1) == "2" | string1.Substring(count, 1) == "3" | string1.Substring(count, 1) == "4" | string1.Substring(count, 1) == "5" | string1.Substring(count, 1) == "6" | string1.Substring(count, 1) == "7" | string1.Substring(count, 1) == "8" | string1.Substring(count, 1) == "9")
                {
                    count += 1;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Uses the same digit test as OnlyForDigits, but only on positions 0 to 12. From index 13
        /// on, any character passes. Example: "1234567890123X" has 14 characters with X at index
        /// 13, so it gives true, while "12X" gives false. An empty string gives true.
        /// </summary>
        private bool OnlyForCharacters(string str1)
        {
            int i = 0;
            while (!(i > (str1.Length - 1)))
            {
                // Positions at index 13 or later skip the test but still advance i, so the loop
                // ends normally.
                if (i < 13)
                {
                    if (!(str1.Substring(i, 1) == "1" | str1.Substring(i, 1) == "2" | str1.Substring(i, 1) == "3" | str1.Substring(i, 1) == "4" | str1.Substring(i, 1) == "5" | str1.Substring(i, 1) == "6" | str1.Substring(i, 1) == "7" | str1.Substring(i, 1) == "8" | str1.Substring(i, 1) == "9" | str1.Substring(i, 1) == "0"))
                    {
                        return false;
                    }
                }
                i += 1;
            }
            return true;
        }
        /// <summary>
        /// Same rule as IsValueNumeric: true only when every character is an ASCII digit. An empty
        /// string returns true and a null string throws.
        /// </summary>
        private bool OnlyForDigits(string str1)
        {
            int i = 0;
            while (!(i > (str1.Length - 1)))
            {
                if (str1.Substring(i, 1) == "1" | str1.Substring(i, 1) == "2" | str1.Substring(i, 1) == "3" | str1.Substring(i, 1) == "4" | str1.Substring(i, 1) == "5" | str1.Substring(i, 1) == "6" | str1.Substring(i, 1) == "7" | str1.Substring(i, 1) == "8" | str1.Substring(i, 1) == "9" | str1.Substring(i, 1) == "0")
                {
                    i += 1;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns whether barvalue is acceptable for the font named by Fontname. Matching is exact
        /// and case-sensitive on the whole name. A name not listed, including a null name, falls to
        /// default and is accepted. Every case returns directly, so result is only returned after
        /// an exception is caught.
        /// </summary>
        private bool Validation_For_2D(string Fontname, string barvalue)
        {
            bool result = false;
            try
            {
                // Null or empty values are rejected before any font rule runs, so the helpers
                // below, which would accept an empty string, never see one here.
                if (string.IsNullOrEmpty(barvalue))
                    return false;

                switch (Fontname)
                {
                    // Aztec, Code 128 and sets A and B, MicroPDF417, PDF417, DataMatrix, MaxiCode
                    // and QR Code accept any non-empty value with no further check.
                    case "Aztec Font":
                        return true;

                    // Databar, Limited, Stacked, Stacked Omni and Truncated share one rule. A
                    // value of 15 or more characters must be all digits, and a shorter value is
                    // accepted as it is. Example: "ABC" passes, "123456789012345" passes, and
                    // "12345678901234X" fails.
                    case "Databar Font":
                        {
                            if (barvalue.Length >= 15)
                            {
                                if (OnlyForDigits(barvalue))
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            return true;
                        }

                    case "Databar Code 128 Font":
                        return true;

                    case "Databar Code 128 Set A Font":
                        return true;

                    case "Databar Code 128 Set B Font":
                        return true;

                    case "Databar Code 128 Set C Font":
                        // Code 128C: Numeric data only
                        if (IsValueNumeric(barvalue))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    // The helper's answer is inverted here: true from IsValueForDatabarExpended
                    // rejects the value, and false accepts it.
                    case "Databar Expanded Font":
                        if (IsValueForDatabarExpended(barvalue))
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }

                    case "Databar Limited Font":
                        {
                            if (barvalue.Length >= 15)
                            {
                                if (OnlyForDigits(barvalue))
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            return true;
                        }

                    case "Databar Stacked Font":
                        {
                            if (barvalue.Length >= 15)
                            {
                                if (OnlyForDigits(barvalue))
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            return true;
                        }

                    case "Databar Stacked Omni Font":
                        {
                            if (barvalue.Length >= 15)
                            {
                                if (OnlyForDigits(barvalue))
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            return true;
                        }

                    case "Databar Truncated Font":
                        {
                            if (barvalue.Length >= 15)
                            {
                                if (OnlyForDigits(barvalue))
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            return true;
                        }

                    // Length 11 is rejected first. After that, only all-digit values of 7 to 13
                    // characters pass. Example: "1234567" passes, an 11-digit value fails, a
                    // 14-digit value fails, and "1234567A" fails.
                    case "Databar EAN 8 Font":
                        if (barvalue.Length == 11)
                        {
                            return false;
                        }
                        else
                        {
                            if (barvalue.Length >= 7 & barvalue.Length <= 13)
                            {
                                if (IsValueNumeric(barvalue))
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                    // Same pattern with length 16 excluded and a 12 to 18 window. Example: a
                    // 13-digit value passes, while a 16-digit or 19-digit value fails.
                    case "Databar EAN 13 Font":
                        if (barvalue.Length == 16)
                        {
                            return false;
                        }
                        else
                        {
                            if (barvalue.Length >= 12 & barvalue.Length <= 18)
                            {
                                if (IsValueNumeric(barvalue))
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }

                    case "Databar MicroPDF417 Font":
                        return true;

                    case "Databar PDF417 Font":
                        return true;

                    // Length 15 is excluded, then all-digit values of 11 to 17 characters pass.
                    // Example: a 12-digit value passes and a 15-digit value fails.
                    case "Databar UPCA Font":
                        if (barvalue.Length == 15)
                        {
                            return false;
                        }
                        else
                        {
                            if (barvalue.Length >= 11 & barvalue.Length <= 17)
                            {
                                if (IsValueNumeric(barvalue))
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }

                    // Lengths 9, 10 and 15 are excluded before the 6 to 17 window, so all-digit
                    // lengths 6–8, 11–14, 16 and 17 pass. Example: "123456" passes and "123456789"
                    // fails.
                    case "Databar UPCE Font":
                        if (barvalue.Length == 15 | barvalue.Length == 9 | barvalue.Length == 10)
                        {
                            return false;
                        }
                        else
                        {
                            if (barvalue.Length >= 6 & barvalue.Length <= 17)
                            {
                                if (IsValueNumeric(barvalue))
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }

                    case "DataMatrix Font":
                        return true;

                    case "MaxiCode Font":
                        // No restrictions
                        return true;

                    case "PDF417 Font":
                        return true;

                    case "QR Code Font":
                        return true;

                    // MICR values must use only the character set accepted by IsValueMICR.
                    case "MICR Font":
                        {
                            if (IsValueMICR(barvalue))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    // Any unlisted font name, or a null one, is accepted without checking the
                    // value.
                    default:
                        return true;
                }
            }
            catch
            {
            }

            // Reached only through the catch above, which takes any exception type. It returns
            // false, so a check that throws counts as a rejection.
            return result;
        }
        /// <summary>
        /// Accepts space, digits 0–9, lowercase a, d, o and t, uppercase A, B, C and D, and hyphen.
        /// The test is case-sensitive, so "b" or "E" fails. An empty string returns true and a null
        /// string throws. Example: "A123 456-7" gives true and "12x" gives false.
        /// </summary>
        public bool IsValueMICR(string string1)
        {
            int count = 0;
            while (!(count > (string1.Length - 1)))
            {
                if (string1.Substring(count, 1) == " " | string1.Substring(count, 1) == "1" | string1.Substring(count, 1) == "0" | string1.Substring(count, 1) == "2" | string1.Substring(count, 1) == "3" | string1.Substring(count, 1) == "4" | string1.Substring(count, 1) == "5" | string1.Substring(count, 1) == "6" | string1.Substring(count, 1) == "7" | string1.Substring(count, 1) == "8" | string1.Substring(count, 1) == "9" | string1.Substring(count, 1) == "a" | string1.Substring(count, 1) == "d" | string1.Substring(count, 1) == "o" | string1.Substring(count, 1) == "t" | string1.Substring(count, 1) == "A" | string1.Substring(count, 1) == "B" | string1.Substring(count, 1) == "C" | string1.Substring(count, 1) == "D" | string1.Substring(count, 1) == "-")
                {
                    count += 1;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        private Image MICR_DEMO_Image(MICRControl micrcontrol)
        {
            // The image's width fixes where the text starts. Both sizes are cast to int when the
            // bitmap is created.
            float bitHeight = micrcontrol.MICRImage.Height;
            float bitWidth = micrcontrol.MICRImage.Width;
            Bitmap bmp = new Bitmap((int)bitWidth, (int)bitHeight);
            bmp = micrcontrol.MICRImage;
            // The Graphics draws onto the Bitmap obtained from micrcontrol.MICRImage, and that
            // same object is returned.
            Graphics g = Graphics.FromImage(bmp);
            SolidBrush white = new SolidBrush(Color.White);
            SolidBrush color = new SolidBrush(Color.Black);
            // Draws the text in black 6-point Microsoft Sans Serif, with its top-left corner at
            // half the image width on the top edge. Example: a 300-pixel-wide image gets text
            // starting at x = 150, y = 0, on the right half.
            g.DrawString("DEMO", new Font("Microsoft Sans Serif", 6, FontStyle.Regular), color, (float)bitWidth / 2, 0);
            g.Save();
            // Returns the bitmap with the text drawn on it.
            return bmp;
        }
    }
}
