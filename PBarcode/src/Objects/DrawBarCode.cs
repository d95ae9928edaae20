/*
 * Draws a barcode object on a label, either in the designer or once per label in a print run, and
 * saves and restores its settings. Settings live in plain fields behind properties.
 * SetLinearBarcodeProperties copies them into the object's own encoder controls, and a control's
 * IndependentEMF (or, for MICR, a stamped bitmap) becomes the image. On a print run, Draw reads
 * one value per label through Get_Value_From_Datasource, checks it with validate_Linear or
 * Validation_For_2D, and encodes it into tmpig. Saving writes named values plus one keyed list per
 * encoder, made by the Set*Properties methods; the restore constructor reads them back by name and
 * applies each list through its Get*Properties method.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Data;
using System.Drawing;
using PBarcode.Objects;
using PBarcode.Objects.Editors;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Data.OleDb;
using Excel=Microsoft.Office.Interop.Excel;
using IDAutomation.Windows.Forms.DataMatrixBarcode;
using IDAutomation.Windows.Forms.QRCodeBarcode;
using System.Collections;

using IDAutomation.Windows.Forms.MICRControl;
using IDAutomation.Windows.Forms.Databar_Barcode;
using IDAutomation.Windows.Forms.Maxicode;
using PBarcode.Objects.Editors;
using IDAutomation.Windows.Forms.PDF417Barcode;
using IDAutomation.Windows.Forms.LinearBarCode;
using IDAutomation.Windows.Forms.AztecBarcode;
namespace PBarcode.Objects
{
 /// <summary>
 /// Because the class implements ISerializable, the formatter calls GetObjectData to save and the
 /// (SerializationInfo, StreamingContext) constructor to load, instead of copying fields one by
 /// one. The key names used in those two members are the whole save format.
 /// </summary>
 [
	Serializable, ComVisible(true)
	]
	public class DrawBarCode:Drawbarcodeimage,ISerializable 
	{ 
		public bool isfromprint;
		private bool tempprint1;
		/// <summary>
		/// Holds the image last drawn on the print path and keeps it between calls. Draw falls back
		/// to it when a symbology matches no case.
		/// </summary>
		private System.Drawing.Image tmpig;
		
		/// <summary>
		/// The Rectangle overload has an empty body, so every image this class puts on a Graphics
		/// goes through Draw(Graphics, int, bool).
		/// </summary>
		public override void  Draw(System.Drawing.Graphics g,int labelNumber, Rectangle r)
		{
			
		}
		/// <summary>
		/// Builds a red-on-white image with an error message. img1 exists only to get a Graphics
		/// for measuring the text. The width is the text width, at least 100, plus 50; the height
		/// is fixed at 100. Example: text 120 wide gives a 170 x 100 bitmap with the text at x =
		/// 25, centred vertically. An empty message is replaced by the default text, and a null one
		/// throws on Length.
		/// </summary>
		private System.Drawing.Image drawErrorImage11(string error_message)
		{
			System.Drawing.Image img1 = new System.Drawing.Bitmap(159, 40);
			string str1 = error_message;
			if (str1.Length < 1)
			{
				str1 = "Barcode Error! Please Code";
			}
			
		// The MeasureItemEventArgs only carries the Graphics of img1 to MeasureString. Its index
		// argument of 2 plays no part in the measurement.
		System.Windows.Forms.MeasureItemEventArgs e = new System.Windows.Forms.MeasureItemEventArgs(System.Drawing.Graphics.FromImage(img1), 2);
		SizeF size = e.Graphics.MeasureString(str1, new System.Drawing.Font("Microsoft Sans Serif", 8.25f));
		float width = System.Math.Max(size.Width, 100f) + 50.0f;
		float height = 100;
		if (height == 0)
		{
			height = 5;
		}
		
		// Convert.ToInt32 rounds halves to even, so a computed width of 170.5 gives a 170-pixel
		// bitmap and 171.5 gives 172.
		Bitmap bmp = new Bitmap(System.Convert.ToInt32(width), System.Convert.ToInt32(height));
		Graphics g1 = Graphics.FromImage(bmp);
		SolidBrush b1 = new SolidBrush(Color.White);
		SolidBrush b2 = new SolidBrush(Color.Red);
		float x = 0;
		x = (width - size.Width) / 2;
		
		RectangleF rect1 = new RectangleF(0, 0, width, height);
		g1.FillRectangle(b1, rect1);
		g1.DrawString(str1, new System.Drawing.Font("Microsoft Sans Serif", (float) 8.25), b2, x, (height - size.Height) / 2);

        g1.Save();
		return bmp;
		}
		/// <summary>
		/// Draws either for the designer (fromprint false) or for one label of a print run. The
		/// designer path always shows the cached Ibarcode. The print path draws into tmpig, so a
		/// print run never replaces the image the designer shows. labelNumber is the label's one-based
		/// position in the run: label 1 reads data offset 0.
		/// </summary>
		public override void Draw(System.Drawing.Graphics g, int labelNumber,bool fromprint)
		{
			// Holds the row value used by the designer rebuild below. The print path keeps its
			// value in tempdatasource instead.
			string valeu_from_datasource=null;
			if (fromprint)
			{
				// An object flagged not to print is left off the page completely, with no frame or
				// placeholder. This check runs only on the print path; the designer always draws
				// the object.
				if (Printthisobject == false) return;
			}
			else
			{
				// The try covers an Ibarcode that cannot be drawn. For example, it is null after a
				// restore that stopped early, and reading Width then throws. That sends control to
				// the catch, which rebuilds the image.
				try
				{
					SetRectangle(Rectangle.X, Rectangle.Y, Ibarcode.Width, Ibarcode.Height);
					g.DrawImage(Ibarcode,  DrawRectangle.GetNormalizedRectangle(new Rectangle (Rectangle.X, Rectangle.Y,  Ibarcode.Width,  Ibarcode.Height )));
				}
				catch
				{
					// Rebuilds the designer image from the first data row (offset 0) of Datasheet,
					// using the encoder control that matches the symbology. No validation runs on
					// this path; the row value goes to the encoder exactly as
					// Get_Value_From_Datasource returns it. A symbology name not listed leaves
					// Ibarcode as it was.
					switch (Barcode_Symbology)
					{
							// linear font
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
							valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
							Linear_Barcode.DataToEncode = valeu_from_datasource;
							// IndependentEMF is read only after DataToEncode has been set. The
							// image therefore shows the new value together with every other
							// setting the linear control already holds, such as symbology, fonts
							// and margins from the last SetLinearBarcodeProperties call.
							Ibarcode = Linear_Barcode.IndependentEMF;

							break;
						case "Aztec Font":
							valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
							AztecBarcode.DataToEncode = valeu_from_datasource;
							Ibarcode = AztecBarcode.IndependentEMF;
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
							valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
							Databar.DataToEncode = valeu_from_datasource;
							Ibarcode = Databar.IndependentEMF;
							break;
						case "DataMatrix Font":
							valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
							DataMatrixBarcode.DataToEncode = valeu_from_datasource;
							Ibarcode = DataMatrixBarcode.IndependentEMF;
							break;
						case "MaxiCode Font":
							valeu_from_datasource = Get_Value_From_Datasource(0,Datasheet);
							Maxicode.DataToEncode = valeu_from_datasource;
							Ibarcode = Maxicode.IndependentEMF;
							break;
						case "PDF417 Font":
							valeu_from_datasource =Get_Value_From_Datasource(0, Datasheet);
							PDF417.DataToEncode = valeu_from_datasource;
							Ibarcode = PDF417.IndependentEMF;
							break;
						case "QR Code Font":
							valeu_from_datasource = Get_Value_From_Datasource(0,Datasheet);
							QRCODE1.DataToEncode = valeu_from_datasource;
							Ibarcode = QRCODE1.IndependentEMF;
							break;
						case "MICR Font":
							valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
							MIcrcontrol1.DataToEncode = valeu_from_datasource;
							// MICR goes through MICR_DEMO_Image instead of IndependentEMF. Its
							// image is therefore a bitmap with the DEMO stamp, not a metafile.
							Ibarcode = MICR_DEMO_Image(MIcrcontrol1);
							break;
					}
					// The bounding rectangle is resized to the image on every draw. Any width or
					// height set on Rectangle before this point is replaced by the image's own
					// size; only X and Y carry over.
					SetRectangle(Rectangle.X, Rectangle.Y, Ibarcode.Width, Ibarcode.Height);
					g.DrawImage(Ibarcode, DrawRectangle.GetNormalizedRectangle(new Rectangle(Rectangle.X, Rectangle.Y, Ibarcode.Width, Ibarcode.Height)));
				}

				// The designer path ends here. Everything below runs only when fromprint is true.
				return;
			}
			string tempdatasource;
			if (tempprint1)
			{
				tempprint1 = false;
			}

				// A "Manual", empty or null Datasource prints the designer's image unchanged on
				// every label of the run. The operands use the non-short-circuit |, so the
				// Barcode_Symbology getter runs even when Datasource already matched.
				if (Datasource == "Manual" | Datasource == "" | Datasource == null | Barcode_Symbology == null)
				{
				
					// tmpig now refers to the same Image object as Ibarcode, so every label of the
					// run draws the designer image with its current size.
					tmpig = Ibarcode;
				}
				else
				{
					if (! tempprint1)
					{
						tempprint1 = true;
					}
				// For a sheet-bound label, each symbology reads offset labelNumber - 1, checks the value,
				// then encodes it. Every early return leaves this barcode off the label: a value
				// of "@@@1" (no sheet, no row, or a null cell) returns first, and a value that
				// fails its symbology's rules returns before the encoder is touched.
				switch (Barcode_Symbology)
				{
					// linear font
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
							// Example: labelNumber = 5 reads offset 4, which is a[5] in the sheet's list.
							// The row index comes straight from the label position, so label
							// numbering and sheet row order must line up.
							tempdatasource = Get_Value_From_Datasource(labelNumber - 1, Datasheet);
							if (tempdatasource == "@@@1") return;
							// Linear types are checked by validate_Linear. That method returns
							// false for any symbology name it does not list, so such a label is
							// skipped rather than encoded.
							if (validate_Linear(Barcode_Symbology, tempdatasource))
							{

							}
							else return;
											
							// DataToEncode is set on the shared encoder control. After a print
							// run, the control holds the last printed row's value until
							// SetLinearBarcodeProperties copies Value back into it. The same holds
							// for every encoder below.
							Linear_Barcode.DataToEncode = tempdatasource;
							// tmpig takes the newly encoded image. Ibarcode is left alone, so the
							// designer keeps showing its own image after the run.
							tmpig = Linear_Barcode.IndependentEMF;

							break;
						case "Aztec Font":
							tempdatasource = Get_Value_From_Datasource(labelNumber - 1, Datasheet);
							if (tempdatasource == "@@@1") return;
							// Aztec rejects only empty values; any non-empty text passes
							// Validation_For_2D.
							if (!Validation_For_2D(Barcode_Symbology, tempdatasource)) return;
							AztecBarcode.DataToEncode = tempdatasource;
							tmpig = AztecBarcode.IndependentEMF;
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
							tempdatasource = Get_Value_From_Datasource(labelNumber - 1, Datasheet);
							if (tempdatasource == "@@@1") return;
							// Validation_For_2D holds the Databar rules: the length windows for
							// the EAN and UPC variants, digits only for Set C, and the digit test
							// for long values of the plain, Limited, Stacked and Truncated
							// variants.
							if (Validation_For_2D(Barcode_Symbology, tempdatasource))
							{
								Databar.DataToEncode = tempdatasource;
							}
							else return;

							// For Databar, DataToEncode is set inside the validation branch, so a
							// rejected value never reaches the control. The image taken here
							// reflects the value just set.
							tmpig = Databar.IndependentEMF;
							break;
						case "DataMatrix Font":
							tempdatasource = Get_Value_From_Datasource(labelNumber - 1, Datasheet);
							if (tempdatasource == "@@@1") return;
							if (Validation_For_2D(Barcode_Symbology, tempdatasource))
							{
							}
							else return;
							DataMatrixBarcode.DataToEncode = tempdatasource;
							tmpig = DataMatrixBarcode.IndependentEMF;
							break;
						case "MaxiCode Font":
							tempdatasource = Get_Value_From_Datasource(labelNumber - 1, Datasheet);
							if (tempdatasource == "@@@1") return;
							if (Validation_For_2D(Barcode_Symbology, tempdatasource))
							{
							}
							else return;
							Maxicode.DataToEncode = tempdatasource;
							tmpig = Maxicode.IndependentEMF;
							break;
						case "PDF417 Font":
							tempdatasource = Get_Value_From_Datasource(labelNumber - 1, Datasheet);
							if (tempdatasource == "@@@1") return;
							if (Validation_For_2D(Barcode_Symbology, tempdatasource))
							{
							}
							else return;
							PDF417.DataToEncode = tempdatasource;
							tmpig = PDF417.IndependentEMF;
							break;
						case "QR Code Font":
							tempdatasource = Get_Value_From_Datasource(labelNumber - 1, Datasheet);
							if (tempdatasource == "@@@1") return;
							if (Validation_For_2D(Barcode_Symbology, tempdatasource))
							{
							}
							else return;
							QRCODE1.DataToEncode = tempdatasource;
							tmpig = QRCODE1.IndependentEMF;
							break;
						case "MICR Font":
							tempdatasource = Get_Value_From_Datasource(labelNumber - 1, Datasheet);
							if (tempdatasource == "@@@1") return;
							// MICR values must pass IsValueMICR: only digits, space, '-', and the
							// letters a, d, o, t, A, B, C and D are allowed.
							if (Validation_For_2D(Barcode_Symbology, tempdatasource))
							{
							}
							else return;
							MIcrcontrol1.DataToEncode = tempdatasource;
							// Print output for MICR also passes through MICR_DEMO_Image, so every
							// printed MICR label carries the DEMO stamp as well.
							tmpig = MICR_DEMO_Image(MIcrcontrol1);
							break;
					
					}
				}
		    // If the symbology matches none of the cases, tmpig keeps whatever the previous print
		    // call drew, so this label repeats the last image.
		    SetRectangle(Rectangle.X, Rectangle.Y, tmpig.Width, tmpig.Height);
			// The rectangle takes the size of the image for this label. Labels whose values encode
			// to different widths therefore give this object a different width on each label.
			g.DrawImage(tmpig, DrawRectangle.GetNormalizedRectangle(new Rectangle(Rectangle.X, Rectangle.Y, tmpig.Width, tmpig.Height)));

		}
		/// <summary>
		/// Writes "DEMO" in 6-point black text onto the bitmap MICRImage returns, starting at the
		/// horizontal midpoint of its top edge. Example: on a 300-pixel-wide image the text starts
		/// at x = 150. That same bitmap is returned.
		/// </summary>
		private System.Drawing.Image MICR_DEMO_Image(MICRControl micrcontrol)
		{
			float imgheight = micrcontrol.MICRImage.Height;
			float imgwidth = micrcontrol.MICRImage.Width;
			Bitmap bmp = new Bitmap((int) imgwidth, (int) imgheight);
			bmp = micrcontrol.MICRImage;
			Graphics g1 = Graphics.FromImage(bmp);
			SolidBrush b1 = new SolidBrush(Color.White);
			SolidBrush b2 = new SolidBrush(Color.Black);
			g1.DrawString("DEMO", new System.Drawing.Font("Microsoft Sans Serif", 6f, FontStyle.Regular), b2, imgwidth / 2, 0);
			g1.Save();
			return bmp;
		}
		private bool Validation_Barcodes(string fontname, string fontdata)
		{
		
			bool ret = false;
			switch (fontname)
			{
					
				case "Codabar Font":
					break;
				case "Aztec Font":
					break;
			}
			return ret;
		}
		/// <summary>
		/// Looks up one label's value: line i1 (zero-based) of the data set file
		/// Application.StartupPath\DataSet\sheet1. Without that file it falls back to the imported
		/// sheet data. Each ArrayList in cls_static.DataSetValues holds the sheet name at index 0 and
		/// the cell values from index 1 on, so i1 = 0 reads a[1], and i1 = 4 reads a[5]. If two
		/// lists carry the same sheet name, the first one in the list wins.
		/// </summary>
		private string Get_Value_From_Datasource(int i1,string sheet1)
		{
			try
			{
			// Example: Datasheet "Sheet1" looks for the file DataSet\Sheet1 under the application
			// folder. A null sheet name makes Path.Combine throw, and the catch turns that into
			// "@@@1".
			string datasetfile = System.IO.Path.Combine(System.IO.Path.Combine(Application.StartupPath, "DataSet"), sheet1);
			// ReadAllLines reads the whole file on every call, once per label. An index past the
			// last line throws IndexOutOfRangeException, which the catch turns into "@@@1". A file
			// with 10 lines therefore serves labels 1 to 10 only.
			if (System.IO.File.Exists(datasetfile)) return System.IO.File.ReadAllLines(datasetfile)[i1];
			foreach (ArrayList a in PBarcode.cls_static.cls_static.DataSetValues)
			{
				// The sheet name is compared with ==, which is an exact, case-sensitive ordinal
				// match: "sheet1" does not find a list named "Sheet1".
				if (a[0].ToString() == sheet1)
				{
					// The +1 skips the sheet name at index 0. An index past the end throws
					// ArgumentOutOfRangeException, and a null element throws on ToString. Both
					// land in the catch, so they give the same "@@@1" marker as a sheet name that
					// matches nothing.
					return a[i1 + 1].ToString();
				}
			}
			// "@@@1" is the only "no value" signal callers get. Every print-path case in Draw
			// compares against this exact string, so changing it here means changing all of those
			// checks too.
			return "@@@1";
			}
			catch
			{
				// Any failure, whether a file read, a missing sheet or a bad index, gives the same
				// marker. Callers cannot tell these cases apart.
				return "@@@1";
			}
		}
		/// <summary>
		/// Accepts only the ASCII digits 0 to 9. Example: "0123" gives true, "12a" gives false at
		/// index 2.
		/// </summary>
		public bool IsValueNumeric1(string string1)
		{
			int m = 0;
			for (m = 0; m <= string1.Length - 1; m++)
			{
				// The single | evaluates all ten comparisons for each character before the test is
				// decided, unlike the || in Validation_for_numeric; the result is the same.
				if (string1.Substring(m, 1) == "1" | string1.Substring(m, 1) == "0" | string1.Substring(m, 1) == "2" | string1.Substring(m, 1) == "3" | string1.Substring(m, 1) == "4" | string1.Substring(m, 1) == "5" | string1.Substring(m, 1) == "6" | string1.Substring(m, 1) == "7" | string1.Substring(m, 1) == "8" | string1.Substring(m, 1) == "9")
				{
				}
				else
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Same rule as OnlyForCharacters: true only if a digit appears among the first 13
		/// characters.
		/// </summary>
		private bool OnlyForCharacters1(string str1)
		{
			int m;
			for (m = 0; m <= str1.Length - 1; m++)
			{
				if (m < 13)
				{
					if (str1.Substring(m, 1) == "1" | str1.Substring(m, 1) == "2" | str1.Substring(m, 1) == "3" | str1.Substring(m, 1) == "4" | str1.Substring(m, 1) == "5" | str1.Substring(m, 1) == "6" | str1.Substring(m, 1) == "7" | str1.Substring(m, 1) == "8" | str1.Substring(m, 1) == "9" | str1.Substring(m, 1) == "0")
					{
						return true;
					}
				}
				else
				{
					return false;
				}
			}
			return false;
		}
		/// <summary>
		/// Checks a value for a 2D, Databar or MICR symbology. Empty or null is always rejected.
		/// Names are matched exactly and case-sensitively, and any name not listed falls to default
		/// and is accepted. An exception returns ret as it stands at that point.
		/// </summary>
		private bool Validation_For_2D(string Fontname, string barvalue)
		{
			bool ret = false;
			try
			{
				// This check runs before the switch, so no case below ever sees null or empty
				// text. Null would otherwise throw on Length in the Databar length checks.
				if (string.IsNullOrEmpty(barvalue)) return false;
				switch (Fontname)
				{
					// Aztec, like DataMatrix, MaxiCode, PDF417 and QR below, accepts any non-empty
					// text. Characters or length the encoder cannot take are not caught here.
					case "Aztec Font":
						ret = true;
						break;
					case "Databar Font":
						// The plain, Limited, Stacked, Stacked Omni and Truncated variants reject
						// values of 15 or more characters unless a digit appears in their first 13
						// characters; shorter values pass. Example: "ABCDEFGHIJKLMNO" (15 letters)
						// is rejected, while "A2CDEFGHIJKLMNO" passes.
						if (barvalue.Length >= 15 & !OnlyForCharacters(barvalue))
						{
							return false;
						}
						ret = true;
						break;
					// The Databar Code 128 variants, including Set A and Set B, accept any
					// non-empty value. Unlike the linear Set A and Set B checks in
					// validate_Linear, no character set is enforced here; only Set C is restricted
					// to digits.
					case "Databar Code 128 Font":
						ret = true;
						break;
					case "Databar Code 128 Set A Font":
						ret = true;
						break;
					case "Databar Code 128 Set B Font":
						ret = true;
						break;
					case "Databar Code 128 Set C Font":
						// Set C accepts digits only; empty was already rejected above.
						if (IsValueNumeric(barvalue))
						{
							return true;
						}
						return false;
					// Databar Expanded, MicroPDF417 and PDF417 accept any non-empty value and set
					// ret to true.
					case "Databar Expanded Font":
						ret = true;
						break;
					case "Databar Limited Font":
						if (barvalue.Length >= 15 & !OnlyForCharacters(barvalue))
						{
							return false;
						}
						ret = true;
						break;
					case "Databar Stacked Font":
						if (barvalue.Length >= 15 & !OnlyForCharacters(barvalue))
						{
							return false;
						}
						ret = true;
						break;
					case "Databar Stacked Omni Font":
						if (barvalue.Length >= 15 & !OnlyForCharacters(barvalue))
						{
							return false;
						}
						ret = true;
						break;
					case "Databar Truncated Font":
						if (barvalue.Length >= 15 & !OnlyForCharacters(barvalue))
						{
							return false;
						}
						ret = true;
						break;
					case "Databar EAN 8 Font":
						// Databar EAN 8 accepts 7, 8, 9, 10, 12 or 13 digits.
						if (barvalue.Length == 11)
						{
							return false;
						}
						// Trace for Databar EAN 8: "1234567" has length 7, passes both length
						// tests and is all digits, so it is accepted. "12345678901" has length 11
						// and is rejected by the test above. "1234567890123" (13) passes.
						// "12345678901234" (14) fails here.
						if (barvalue.Length < 7 | barvalue.Length > 13)
						{
							return false;
						}
						if (IsValueNumeric(barvalue))
						{
							return true;
						}
						return false;
					case "Databar EAN 13 Font":
						// Databar EAN 13 accepts 11 to 15, 17 or 18 digits.
						if (barvalue.Length == 16)
						{
							return false;
						}
						// Trace for Databar EAN 13: "12345678901" (11 digits) passes. A 16-digit
						// value is rejected just above. A 19-digit value fails here.
						// "1234567890AB" has an allowed length of 12 but fails the digit test.
						if (barvalue.Length < 11 | barvalue.Length > 18)
						{
							return false;
						}
						if (IsValueNumeric(barvalue))
						{
							return true;
						}
						return false;
					case "Databar MicroPDF417 Font":
						ret = true;
						break;
					case "Databar PDF417 Font":
						ret = true;
						break;
					case "Databar UPCA Font":
						// Databar UPCA accepts 11 to 14, 16 or 17 digits.
						if (barvalue.Length == 15)
						{
							return false;
						}
						// Trace for Databar UPCA: "12345678901" (11) passes, a 15-digit value was
						// rejected above, and an 18-digit value fails here.
						if (barvalue.Length < 11 | barvalue.Length > 17)
						{
							return false;
						}
						if (IsValueNumeric(barvalue))
						{
							return true;
						}
						return false;
					case "Databar UPCE Font":
						// Databar UPCE accepts 6, 7, 8, 11 to 14, 16 or 17 digits.
						if (barvalue.Length == 15 | barvalue.Length == 9 | barvalue.Length == 10) return false;

						// Trace for Databar UPCE: "123456" (6) passes. Lengths 9 and 10 were
						// rejected by the line above. "12345" (5) and an 18-digit value fail here.
						// An accepted length such as 8 still needs every character to be a digit.
						if (barvalue.Length < 6 | barvalue.Length > 17)
						{
							return false;
						}
						if (IsValueNumeric(barvalue))
						{
							return true;
						}
						return false;
					case "DataMatrix Font":
						ret = true;
						break;
					case "MaxiCode Font":
						ret = true;
						break;
					case "PDF417 Font":
						ret = true;
						break;
					// MICR returns directly from IsValueMICR. Example: "t123t 456o" passes, while
					// "x123" fails at the first character.
					case "MICR Font":
						if (IsValueMICR(barvalue)) return true;
						else return false;

					case "QR Code Font":
						ret = true;
						break;
					// Any name not listed above, including every linear name such as "Code 39
					// Font", is accepted. The print path never sends linear names here, because
					// those go through validate_Linear.
					default:
						ret = true;
						break;
				}
			}
			catch
			{
			}
			return ret;
		}
        /// <summary>
        /// Accepts uppercase A to Z, digits, the characters . + % / $ - and space. Lowercase is
        /// rejected. An empty string passes.
        /// </summary>
        public bool Validation_for_Code39(string string1)
        {
            // IndexOf of a one-character substring finds it in the allowed set. Example: "CODE-39
            // $5" passes; "Code" fails at 'o' because lowercase letters are not in the set.
            string str1 = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$- ";
            int m = 0;
            for (m = 0; m <= string1.Length - 1; m++)
            {
                if (str1.IndexOf(string1.Substring(m, 1)) < 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// True when every character is 0 to 9. An empty string passes and null throws.
        /// IsValueNumeric and IsValueNumeric1 apply the same rule.
        /// </summary>
        public bool Validation_for_numeric(string string1)
        {
            // Uses the short-circuit ||, so the comparisons for a character stop at the first
            // digit that matches. Example: "2024" passes; "20 24" fails at the space.
            for (int m = 0; m <= string1.Length - 1; m++)
            {
                if ((((((((((string1.Substring(m, 1) == "0") || (string1.Substring(m, 1) == "1")) || (string1.Substring(m, 1) == "2")) || (string1.Substring(m, 1) == "3")) || (string1.Substring(m, 1) == "4")) || (string1.Substring(m, 1) == "5")) || (string1.Substring(m, 1) == "6")) || (string1.Substring(m, 1) == "7")) || (string1.Substring(m, 1) == "8")) || (string1.Substring(m, 1) == "9"))
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Accepts digits and '-' only. An empty string passes.
        /// </summary>
        public bool validation_for_code11(string string1)
        {
            // Example: "123-45" passes; "12.5" fails at the '.'.
            int m = 0;
            for (m = 0; m <= string1.Length - 1; m++)
            {
                if (((((((((((string1.Substring(m, 1) == "0") | (string1.Substring(m, 1) == "1")) | (string1.Substring(m, 1) == "2")) | (string1.Substring(m, 1) == "3")) | (string1.Substring(m, 1) == "4")) | (string1.Substring(m, 1) == "5")) | (string1.Substring(m, 1) == "6")) | (string1.Substring(m, 1) == "7")) | (string1.Substring(m, 1) == "8")) | (string1.Substring(m, 1) == "9")) | (string1.Substring(m, 1) == "-"))
                {
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
		/// <summary>
		/// Accepts digits and - : . $ / + only; letters are rejected. An empty string passes.
		/// </summary>
		public bool Validation_for_Codabar(string string1)
		{
			int m = 0;

			// Example: "12:30/5+$" passes; "A1234B" fails at the first character, because the
			// start and stop letters are not in the accepted set.
			for (m = 0; m <= string1.Length - 1; m++)
			{
				if (string1.Substring(m, 1) == "0" | string1.Substring(m, 1) == "1" | string1.Substring(m, 1) == "2" | string1.Substring(m, 1) == "3" | string1.Substring(m, 1) == "4" | string1.Substring(m, 1) == "5" | string1.Substring(m, 1) == "6" | string1.Substring(m, 1) == "7" | string1.Substring(m, 1) == "8" | string1.Substring(m, 1) == "9" | string1.Substring(m, 1) == "-" | string1.Substring(m, 1) == ":" | string1.Substring(m, 1) == "." | string1.Substring(m, 1) == "$" | string1.Substring(m, 1) == "/" | string1.Substring(m, 1) == "+")
				{

				}
				else
				{
					return false;
				}
			}
			return true;
		}



        public bool Validation_for_Code128(string string1)
        {
            string str1 = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890 '~!@#$%^&*()_+=-[]{}\\;:,.<>/?`\"";
            for (int m = 0; m <= string1.Length - 1; m++)
            {
                if ((str1.IndexOf(string1.Substring(m, 1)) == 0) && (string1.Substring(m, 1) != "A"))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Accepts uppercase letters, digits, space and the listed punctuation. Lowercase, ~, {, },
        /// | and the backtick are rejected.
        /// </summary>
        public bool Validation_for_Code128A(string string1)
        {
            // Example: "AB-12 [X]" passes; "ab" fails at 'a', and "A~B" fails at '~'.
            string str1 = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890 '!@#$%^&*()_+=-[]\\:;,.<>/?\"";
            for (int m = 0; m <= string1.Length - 1; m++)
            {
                if ((str1.IndexOf(string1.Substring(m, 1)) < 0) && (string1.Substring(m, 1) != "A"))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Adds lowercase letters, ~, {, }, | and the backtick to the Set A characters.
        /// </summary>
        public bool Validation_for_Code128B(string string1)
        {
            // Example: "Hello|World`" passes. A tab or any character outside the listed set fails.
            string str1 = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890 '~!@#$%^&*()_+=-[]{}\\;:,.<>/|?`\"";
            for (int m = 0; m <= string1.Length - 1; m++)
            {
                if (str1.IndexOf(string1.Substring(m, 1)) < 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same character set as Code 39.
        /// </summary>
        public bool Validation_for_Code93(string string1)
        {
            // Example: "ITEM 42/7" passes; "item" fails at 'i'.
            string str1 = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890.+%/$- ";
            for (int m = 0; m <= string1.Length - 1; m++)
            {
                if (str1.IndexOf(string1.Substring(m, 1)) < 0)
                {
                    return false;
                }
            }
            return true;
        }

		/// <summary>
		/// Checks a value for a linear symbology before a print run encodes it. Unknown names
		/// return false, and an empty name is checked as Code 93. Code 128, Code39 Full ASCII,
		/// UCC/EAN-128, Telepen and USS-93 accept any value. Types without a length rule accept an
		/// empty string, since the character loops never run. A null value throws.
		/// </summary>
		public bool validate_Linear(string fontname,string barcodevalue)
		{
			// Each case returns directly, so the order of cases does not matter. Names are matched
			// exactly and case-sensitively: "code 39 font" reaches default and is rejected.
			switch (fontname)
			{
						// linear font
					case "Codabar Font":
						if (Validation_for_Codabar(barcodevalue))
						{
							return true;
						}
						return false;
					case "Code 11 Font":
						if (validation_for_code11(barcodevalue))
						{
							return true;
						}
						return false;
					case "Code 128 Font":
						// Code 128 returns true without reading the value, so even an empty value
						// passes here.
						return true;
					case "Code 128 SET A Font":
						if (Validation_for_Code128A(barcodevalue))
						{
							return true;
						}
						return false;
						
					case "Code 128 SET B Font":
						if (Validation_for_Code128B(barcodevalue))
						{
							return true;
						}
						return false;
						
					case "Code 128 SET C Font":
						// Code 128 Set C uses the plain digit check with no length rule. "12345"
						// (odd length) and "" both pass.
						if (Validation_for_numeric(barcodevalue))
						{
							return true;
						}
						return false;
						
					case "Code 39 Font":
						if (Validation_for_Code39(barcodevalue))
						{
							return true;
						}
						return false;

						case "":
						case "Code 93 Font":
						if (Validation_for_Code93(barcodevalue))
						{
							return true;
						}
						return false;
					case "Code39 Full ASCII Font":
						return true;
					case "EAN13 Font":
						// EAN13 and ISBN 13 accept 12 to 15, 17 or 18 digits.
						if (barcodevalue.Length < 12 | barcodevalue.Length > 18) return false;
						// Trace for EAN13: "123456789012" (12 digits) passes. "12345678901" (11)
						// and 19-digit values fail the length window above. A 16-digit value fails
						// here. "12345678901A" has length 12 but fails the digit check.
						if (barcodevalue.Length == 16) return false;

						if (Validation_for_numeric(barcodevalue)) return true;
						else return false;
					case "EAN8 Font":
						// EAN8 accepts 8, 9, 10, 12 or 13 digits.
						if (barcodevalue.Length < 8 | barcodevalue.Length > 13) return false;
						// Trace for EAN8: "12345678" (8) passes. "1234567" (7) fails the window
						// above. "12345678901" (11) fails here. "123456789012" (12) and 13 digits
						// pass.
						if (barcodevalue.Length == 11)
						{
							return false;
						}

						if (Validation_for_numeric(barcodevalue)) return true;
							else return false;
					case "Industrial 2 of 5 Font":
						// Industrial, Interleaved and Standard 2 of 5, MSI Plessey, Planet and
						// Postnet all use the digit-only check with no length limit, so an empty
						// value also passes.
						if (Validation_for_numeric(barcodevalue))
						{
							return true;
						}
						return false;

					case "Interleaved 2 of 5 Font":
						if (Validation_for_numeric(barcodevalue))
						{
							return true;
						}
						return false;

					case "ISBN 13 Font":
						if (barcodevalue.Length < 12 | barcodevalue.Length > 18) return false;
						if (barcodevalue.Length == 16) return false;

						if (Validation_for_numeric(barcodevalue)) return true;
						else return false;
							
					case "ITF-14 Font":
							// ITF-14 takes exactly 13 digits.
							if (barcodevalue.Length != 13) return false;

							if (Validation_for_numeric(barcodevalue))
							{
								return true;
							}
							return false;
					// LOGMARS shares the Code 39 character check, while SetLinearBarcodeProperties
					// encodes it with the Code 39 full ASCII symbology.
					case "LOGMARS Font":
							if (Validation_for_Code39(barcodevalue))
							{
								return true;
							}
							return false;
						case "MSI Plessey Font":
							if (Validation_for_numeric(barcodevalue))
							{
								return true;
							}
							return false;
						
						case "Planet Font":
							if (Validation_for_numeric(barcodevalue))
							{
								return true;
							}
							return false;
						case "Postnet Font":
							if (Validation_for_numeric(barcodevalue))
							{
								return true;
							}
							return false;
					case "Standard 2 of 5 Font":
							if (Validation_for_numeric(barcodevalue))
							{
								return true;
							}
							return false;
					case "UCC/EAN-128 Font":
							return true;
					case "UPCA Font":
						// UPCA accepts 11 to 14, 16 or 17 digits.
						if (barcodevalue.Length < 11 | barcodevalue.Length > 17) return false;
						if (barcodevalue.Length == 15) return false;

						if (Validation_for_numeric(barcodevalue)) return true;
						else return false; 					
					case "UPCE Font":
						// UPCE accepts 6, 7, 8, 11 to 14, 16 or 17 digits.
						if (barcodevalue.Length < 6 | barcodevalue.Length > 17) return false;
						if (barcodevalue.Length == 15) return false;
						if (barcodevalue.Length == 9) return false;

						if (barcodevalue.Length == 10) return false;

						if (Validation_for_numeric(barcodevalue)) return true;
						else return false;
					case "USPS Sack Label Font":
						// USPS sack labels take exactly 8 digits; tray labels below take exactly
						// 10.
						if (barcodevalue.Length != 8) return false;
						if (Validation_for_numeric(barcodevalue)) return true;
						else return false;
					case "USPS Tray Label Font":
						// Example: "0123456789" (10 digits) passes as a tray label; "01234567" (8
						// digits) fails here but would pass as a sack label.
						if (barcodevalue.Length != 10) return false;
						if (Validation_for_numeric(barcodevalue)) return true;
						else return false;
					// Telepen and USS-93 return true without reading the value, as Code 128 and
					// UCC/EAN-128 do.
					case "Telepen":
							return true;
					case "USS-93":
							return true;
					// Names not listed here, including every 2D, Databar and MICR name, return
					// false. A 2D symbology passed to this method is therefore always rejected.
					default:
							return false;
						
		}
				}
		/// <summary>
		/// Validation_For_2D uses this digit check for Databar Code 128 Set C and the Databar EAN
		/// and UPC length-checked types.
		/// </summary>
		public bool IsValueNumeric(string string1)
		{
			int m = 0;

			for (m = 0; m <= string1.Length - 1; m++)
			{
				if (string1.Substring(m, 1) == "1" | string1.Substring(m, 1) == "0" | string1.Substring(m, 1) == "2" | string1.Substring(m, 1) == "3" | string1.Substring(m, 1) == "4" | string1.Substring(m, 1) == "5" | string1.Substring(m, 1) == "6" | string1.Substring(m, 1) == "7" | string1.Substring(m, 1) == "8" | string1.Substring(m, 1) == "9")
				{
					
				}
				else
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Returns true as soon as a digit appears in the first 13 characters. It returns false
		/// when none of them is a digit, including for an empty string. Reaching index 13 returns
		/// false, so characters from index 13 on are never examined. Examples: "ABC1" gives true,
		/// "ABCDEFGHIJKLMNOP" gives false.
		/// </summary>
		private bool OnlyForCharacters(string str1)
		{
			int m=0;
			for (m = 0; m <= str1.Length - 1; m++)
			{
				if (m < 13)
				{
					if (str1.Substring(m, 1) == "1" | str1.Substring(m, 1) == "2" | str1.Substring(m, 1) == "3" | str1.Substring(m, 1) == "4" | str1.Substring(m, 1) == "5" | str1.Substring(m, 1) == "6" | str1.Substring(m, 1) == "7" | str1.Substring(m, 1) == "8" | str1.Substring(m, 1) == "9" | str1.Substring(m, 1) == "0")
					{
						return true;
					}
				}
				else return false;
			}
				return false;
		}
		/// <summary>
		/// Accepts digits, space, '-', and the letters a, d, o, t, A, B, C and D. An empty string
		/// passes here; Validation_For_2D rejects it first.
		/// </summary>
		public bool IsValueMICR(string string1)
		{
			int m = 0;
			// Each character is compared with the allowed list one at a time. The first character
			// not in the list returns false, so "12 3x" stops at index 4.
			for (m = 0; m <= string1.Length - 1; m++)
			{
				if (string1.Substring(m, 1) == " " | string1.Substring(m, 1) == "1" | string1.Substring(m, 1) == "0" | string1.Substring(m, 1) == "2" | string1.Substring(m, 1) == "3" | string1.Substring(m, 1) == "4" | string1.Substring(m, 1) == "5" | string1.Substring(m, 1) == "6" | string1.Substring(m, 1) == "7" | string1.Substring(m, 1) == "8" | string1.Substring(m, 1) == "9" | string1.Substring(m, 1) == "a" | string1.Substring(m, 1) == "d" | string1.Substring(m, 1) == "o" | string1.Substring(m, 1) == "t" | string1.Substring(m, 1) == "A" | string1.Substring(m, 1) == "B" | string1.Substring(m, 1) == "C" | string1.Substring(m, 1) == "D" | string1.Substring(m, 1) == "-")
				{

				}
				else
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Moves the object to Y = 0 unless it is locked; deltax is not used.
		/// </summary>
		public override void SetTop(int deltax)
		{
				
				if (!(Islocked)) SetRectangle(Rectangle.X, 0 ,Rectangle.Width, Rectangle.Height);
	

		}
		/// <summary>
		/// Moves the object to X = 0 unless it is locked; deltax is not used.
		/// </summary>
		public override void SetLeft(int deltax)
		{

			if (!(Islocked)) SetRectangle(0, Rectangle.Y, Rectangle.Width, Rectangle.Height);
		}
		/// <summary>
		/// Right-aligns against deltax times 3.77, rounded. Example: deltax 100 gives 377, so an
		/// object 77 wide lands at X = 300. Convert.ToInt32 rounds halves to even.
		/// </summary>
		public override void SetRight(double deltax)
		{
			if (!(Islocked)) SetRectangle(System.Convert.ToInt32(deltax * PBarcode.Controls.DrawArea.PixelsPerMillimetre) - Rectangle.Width, Rectangle.Y, Rectangle.Width, Rectangle.Height);
		}
		/// <summary>
		/// Bottom-aligns the same way: deltax 100 gives 377, so an object 77 high lands at Y = 300.
		/// </summary>
		public override void SetBottom(double deltax)
		{
			if (!(Islocked)) SetRectangle(Rectangle.X, System.Convert.ToInt32(deltax * PBarcode.Controls.DrawArea.PixelsPerMillimetre) - Rectangle.Height, Rectangle.Width, Rectangle.Height);
		}
		/// <summary>
		/// Centres horizontally within deltax times 3.77, rounded. The integer division drops the
		/// odd pixel: deltax 100 gives 377, and a width of 76 gives X = (377 - 76) / 2 = 150.
		/// </summary>
		public override void Hcenter(double deltax)
		{
			if (!(Islocked))
			{
				{					
					deltax = System.Convert.ToInt32(deltax * PBarcode.Controls.DrawArea.PixelsPerMillimetre);
					SetRectangle(System.Convert.ToInt32(deltax - Rectangle.Width) / 2, Rectangle.Y, Rectangle.Width, Rectangle.Height);
			    }
				

			}
		}
		/// <summary>
		/// Centres vertically with the same scaling and rounding, using the height in place of the
		/// width.
		/// </summary>
		public override void Vcenter(double deltax)
		{
			if (!(Islocked))
			{
				{

					deltax = System.Convert.ToInt32(deltax * PBarcode.Controls.DrawArea.PixelsPerMillimetre);
					SetRectangle(Rectangle.X, System.Convert.ToInt32(deltax - Rectangle.Height) / 2, Rectangle.Width, Rectangle.Height);
				}
			}
		}

		/// <summary>
		/// Default fonts for the linear value, header and footer text. SetLinearBarcodeProperties
		/// passes them to the linear control as Font, CaptionFontAbove and CaptionFontBelow.
		/// </summary>
		Font _barvaluefont = new Font("Times New Roman", 10, FontStyle.Regular);
		Font _barheaderfont = new Font("Times New Roman", 10, FontStyle.Regular);
		Font _barfooterfont = new Font("Times New Roman", 10, FontStyle.Regular);

		/// <summary>
		/// Set by the locate constructor and saved under "BarcodeLocation". Draw positions the
		/// image by Rectangle, not by this point.
		/// </summary>
		private System.Drawing.PointF _barcodeLocation;
		/// <summary>
		/// SetLinearBarcodeProperties maps these colours to the linear control: value colour to
		/// TextFontColor, back colour to BackColor, fore colour to ForeColor, header colour to
		/// CaptionTopColor and footer colour to CaptionBottomColor.
		/// </summary>
		private Color _barvaluecolor = Color.Black;
		private Color _barbackcolor = Color.White;
		private Color _barforcolor = Color.Black;
		private Color _barheadercolor = Color.Black;
		private Color _barfootercolor = Color.Black;
		/// <summary>
		/// Holds "0", "90", "180" or "270" as text. SetLinearBarcodeProperties turns it into the
		/// linear control's rotation.
		/// </summary>
		private string _barcodeangle;
		/// <summary>
		/// Of these, _hideheader and _hideFooter take part in SetLinearBarcodeProperties. There,
		/// _hideFooter empties the footer caption.
		/// </summary>
		private bool _hideheader,_hidevalue,_hideFooter, _backcolortransparent,_Firstinput ;

		/// <summary>
		/// _barheight and _barwidth are text that SetLinearBarcodeProperties parses with
		/// Convert.ToInt32. _barcodefooter becomes the linear CaptionBelow.
		/// </summary>
		private string _barheight, _barwidth, _barcodeheader, _barcodefooter;

		private bool _showvalueintop;
		/// <summary>
		/// Expected to be "Center", "Far" or "Near". These are matched exactly to StringAlignment
		/// values in SetLinearBarcodeProperties.
		/// </summary>
		private string _headeralignment, _footeralignment;

	
		public bool BackcolorTransparent
		{
			get 
			{ 
				return _backcolortransparent; 
			}
			set
			{ 
				_backcolortransparent = value;
			}
		}

		public System.Drawing.PointF BarcodeLocation
		{
			get 
			{ 
				return _barcodeLocation; 
			}
			set 
				{ _barcodeLocation = value; 
			}
		}

		public bool Hidebarcodevalue
		{
			get
			{
				return _hidevalue;
			}
			set
			{
				_hidevalue = value;
			}
		}
		public bool Hidebarcodeheader
		{
			get
			{
				return _hideheader;
			}
			set
			{
				_hideheader = value;
			}
		}
		public bool HidebarcodeFooter
		{
			get
			{
				return _hideFooter;
			}
			set
			{
				_hideFooter = value;
			}
		}
		public bool Show_value_in_top
		{
			get
			{
				return _showvalueintop;
			}
			set
			{
				_showvalueintop = value;
			}
		}


		private string _pdfdatatoencode;
		public string PDF_DATA_TO_ENCODE
		{
			get
			{
				return _pdfdatatoencode;
			}
			set
			{
				_pdfdatatoencode = value;
			}
		}
		public Font Barcodevaluefont
		{
			get 
			{ 
				return _barvaluefont; 
			}
			set 
			{ 
				_barvaluefont = value; 
			}
		}
		private System.Drawing.Image _barCodeFormat = null;
		public  System.Drawing.Image BarCodeFormat
		{
			get
			{
				return _barCodeFormat;
			}
			set
			{
				_barCodeFormat = value;
			}
		}
		public Font Barcodeheaderfont
		{
			get 
			{ 
				return _barheaderfont; 
			}
			set 
			{ 
				_barheaderfont = value; 
			}
		}

		public Font Barcodefooterfont
		{
			get 
			{ 
				return _barfooterfont; 
			}
			set 
			{ 
				_barfooterfont = value; 
			}
		}

		/// <summary>
		/// BarColor and BarValueColor both read and write _barvaluecolor, so setting one changes
		/// the other. The value colour is what SetLinearBarcodeProperties passes on as
		/// TextFontColor.
		/// </summary>
		public Color BarColor
		{
			get 
			{ 
				return _barvaluecolor; 
			}
			set 
			{ 
				_barvaluecolor = value; 
			}
		}

		/// <summary>
		/// Passed to the linear control as BackColor by SetLinearBarcodeProperties.
		/// </summary>
		public Color BarBackColor
		{
				get 
			{ 
				return _barbackcolor; 
			}
			set 
			{ 
				_barbackcolor = value; 
			}
		}

		public Color BarValueColor
		{
			get 
			{ 
				return _barvaluecolor;
			}
			set 
			{ 
				_barvaluecolor = value; 
			}
		}

		/// <summary>
		/// Passed to the linear control as ForeColor by SetLinearBarcodeProperties.
		/// </summary>
		public Color BarForeColor
		{
			get 
			{ 
				return _barforcolor; 
			}
			set 
			{ 
				_barforcolor = value; 
		}
		}

		/// <summary>
		/// Passed to the linear control as CaptionTopColor, the colour of the header caption.
		/// </summary>
		public Color BarheaderColor
		{
			get 
			{ 
				return _barheadercolor; 
			}
			set 
			{ 
				_barheadercolor = value; 
			}
		}

		/// <summary>
		/// Passed to the linear control as CaptionBottomColor, the colour of the footer caption.
		/// </summary>
		public Color BarfooterColor
		{
			get 
			{ 
				return _barfootercolor; 
			}
			set 
			{ 
				_barfootercolor = value; 
			}
		}

		/// <summary>
		/// Only the exact strings "0", "90", "180" and "270" have an effect when the settings are
		/// applied.
		/// </summary>
		public string Barcodeangle
		{
			get
			{
				return _barcodeangle;
			} 
			set
			{
				_barcodeangle = value;
			}
		}

		public string Barcodeheader
		{
			get
			{
				return _barcodeheader;
			}
			set
			{
				_barcodeheader = value;
			}
		}

		private bool _add_checksum=false;
		/// <summary>
		/// Copied to the linear control's CheckCharacter by SetLinearBarcodeProperties.
		/// </summary>
		public bool Barcodeaddchecksum
		{
			get
			{
				return _add_checksum;
			}
			set
			{
				_add_checksum = value;
			}
		}

		public bool Firstinput
		{
			get
			{
				return _Firstinput;
			}
			set
			{
				_Firstinput = value;
			}
		}

		private bool _show_checksum=false;
		/// <summary>
		/// Copied to the linear control's CheckCharacterInText, which sets whether the check
		/// character shows in the readable text.
		/// </summary>
		public bool Barcodeshowchecksum
		{
			get
			{
				return _show_checksum;
			}
			set
			{
				_show_checksum = value;
			}
		}

		/// <summary>
		/// Parsed with Convert.ToInt32 into the linear control's Height. Example: "120" gives 120,
		/// and null gives 0. Text such as "1.5" throws, which the caller ignores, so the previous
		/// Height stays.
		/// </summary>
		public string Barcodeheight
		{
			get
			{
				return _barheight;
			}
			set
			{
				_barheight = value;
			}
		}

		/// <summary>
		/// Parsed the same way as Barcodeheight into the linear control's Width.
		/// </summary>
		public string Barcodewidth
		{
			get
			{
				return _barwidth;
			}
			set
			{
				_barwidth = value;
			}
		}

		public string Barcode_headeralignment
		{
			get
			{
				return _headeralignment;
			}
			set
			{
				_headeralignment = value;
			}
		}

		public string Barcode_footeralignment
		{
			get
			{
				return _footeralignment;
			}
			set
			{
				_footeralignment = value;
			}
		}

		private string _topmargin;
		/// <summary>
		/// Passed unparsed to the linear control's TopMarginCM, so its text format is whatever that
		/// control accepts.
		/// </summary>
		public string Barcodetopmargin
		{
			get
			{
				return _topmargin;
			}
			set
			{
				_topmargin = value;
			}
		}
		private string _leftmargin;
		/// <summary>
		/// Backed by _vmargin, declared just below. The _leftmargin field above backs
		/// Barcodeleftmargin.
		/// </summary>
		public string Barcodevaluemargin
		{
			get
			{
				return _vmargin;
			}
			set
			{
				_vmargin = value;
			}
		}
		
		private string _vmargin;
		/// <summary>
		/// Backed by _hmargin, declared just below this property.
		/// </summary>
		public string Barcodeheadermargin
		{
			get
			{
				return _hmargin;
			}
			set
			{
				_hmargin = value;
			}
		}
		private string _hmargin;
		/// <summary>
		/// Backed by _fmargin, declared just below this property.
		/// </summary>
		public string Barcodefootermargin
		{
			get
			{
				return _fmargin;
			}
			set
			{
				_fmargin = value;
			}
		}
		private string _fmargin;
		/// <summary>
		/// Passed unparsed to the linear control's LeftMarginCM.
		/// </summary>
		public string Barcodeleftmargin
		{
			get
			{
				return _leftmargin;
			}
			set
			{
				_leftmargin = value;
			}
		}

        /// <summary>
        /// Becomes the linear CaptionBelow, unless the footer is hidden, in which case CaptionBelow
        /// is set to an empty string.
        /// </summary>
        public string Barcodefooter
        {
           
            get
            {
                return _barcodefooter;
            }
            set
            {
                _barcodefooter = value;
            }
        }
        private string _barcode_Symbology = "";
		/// <summary>
		/// The getter calls ToString on the field, so the field must never be null or the getter
		/// throws. It starts as an empty string.
		/// </summary>
		public string Barcode_Symbology
		{
			get
			{
				return _barcode_Symbology.ToString();
			}
			set
			{
				_barcode_Symbology = value;
			}
		}

		private string _value = string.Empty;
		/// <summary>
		/// The designer's linear value. SetLinearBarcodeProperties copies it into
		/// Linear_Barcode.DataToEncode, replacing any value a print run left there.
		/// </summary>
		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}
		private string _bearer_verti;
		/// <summary>
		/// Passed to the linear control's BearerBarVertical only when not null. Bearer_Horizon
		/// below follows the same rule for BearerBarHorizontal.
		/// </summary>
		public string BearerVertical
		{
			get
			{
				return _bearer_verti;
			}
			set
			{
				_bearer_verti = value;
			}
		}

		private string _bearer_horizon;
		public string Bearer_Horizon
		{
			get
			{
				return _bearer_horizon;
			}
			set
			{
				_bearer_horizon = value;
			}
		}
		private string _nerrow_ratio;
		public string Nerrow_Ration
		{
			get
			{
				return _nerrow_ratio;
			}
			set
			{
				_nerrow_ratio = value;
			}
		}

		private string _chargroup;

		/// <summary>
		/// Passed to the linear control's CharacterGrouping only when not null.
		/// </summary>
		public string Character_Grouping
		{
			get
			{
				return _chargroup;
			}
			set
			{
				_chargroup = value;
			}
		}
		int _Aztec_ec_lavel;

		/// <summary>
		/// Passed straight to the Aztec control's ErrorCorrectionLevel by
		/// SetLinearBarcodeProperties. It starts at 0 and is restored from "Aztec_Ec_Level".
		/// </summary>
		public int Aztec_Ec_Level
		{
			get{
				return _Aztec_ec_lavel;}
			set{
			_Aztec_ec_lavel = value;}
		}
		/// <summary>
		/// Starts as "1", so the unguarded Convert.ToInt32 in SetLinearBarcodeProperties succeeds
		/// before anyone sets it.
		/// </summary>
		string _Aztec_NumberofSymbols = "1";

		/// <summary>
		/// Shares _Aztec_NumberofSymbols with Aztec_Number_of_symbols. SetLinearBarcodeProperties
		/// converts it with Convert.ToInt32 outside any try, so it must hold an integer string;
		/// null converts to 0.
		/// </summary>
		public string Aztec_Number_of_Symbols
		{
			get
			{
				return _Aztec_NumberofSymbols;
			}
			set
			{
				_Aztec_NumberofSymbols = value;
			}
		}

		/// <summary>
		/// SetLinearBarcodeProperties copies this into the Aztec control's DataToEncode.
		/// </summary>
		string _Aztecvalue = "123456789012";  
     public string AztecValue
        {
         get
         {
             return _Aztecvalue;
         }
         set
         {
             _Aztecvalue= value;
         }
        }
        private string _Aztecheader;
        public string AztecHeader
		{
			get
			{
				return _Aztecheader;
			}
			set
			{
				_Aztecheader = value;
			}
		}
        private string _Aztecfooter;
        /// <summary>
        /// Becomes the Aztec CaptionBelow, which is emptied when AztecHidebarcodeFooter is true.
        /// </summary>
        public string AztecFooter
		{
			get
			{
				return _Aztecfooter;
			}
			set
			{
				_Aztecfooter = value;
			}
		}
		/// <summary>
		/// Default "0.10" goes to the Aztec control's LeftMarginCM through AztecBarcodeleftmargin.
		/// </summary>
		private string _Aztecleftmargin = "0.10";
		/// <summary>
		/// Backed by _Aztec_Footer_Margin, declared further down, not by _Aztecleftmargin just
		/// above.
		/// </summary>
		public string AztecBarcodefootermargin
		{
			get
			{
				return _Aztec_Footer_Margin;
			}
			set
			{
				_Aztec_Footer_Margin = value;
			}
		}
		public string AztecBarcodeleftmargin
		{
			get
			{
				return _Aztecleftmargin;
			}
			set
			{
				_Aztecleftmargin = value;
			}
		}

		StringAlignment _Aztecheaderalignment = StringAlignment.Center;
		StringAlignment _Aztecfooteralignment = StringAlignment.Center;
		public StringAlignment Aztec_Barcode_headeralignment
		{
			get
			{
				return _Aztecheaderalignment;
			}
			set
			{
				_Aztecheaderalignment = value;
			}
		}
		public StringAlignment Aztec_Barcode_footeralignment
		{
			get
			{
				return _Aztecfooteralignment;
			}
			set
			{
				_Aztecfooteralignment = value;
			}
		}
		private string _AztecOrientation = "0";
		/// <summary>
		/// Uses the same "0", "90", "180", "270" strings as Barcodeangle, but is applied to the
		/// Aztec control. The default "0" selects Normal.
		/// </summary>
		public string Aztec_Orientation
		{
			get
			{
				return _AztecOrientation;
			}
			set
			{
				_AztecOrientation = value;
			}
		}
		public string Aztec_Number_of_symbols
		{
			get
			{
				return _Aztec_NumberofSymbols;
			}
			set
			{
				_Aztec_NumberofSymbols = value;
			}
		}
		private string _AztecMessageAppend;
		public string Aztec_Message_Append
		{
			get
			{
				return _AztecMessageAppend;
			}
			set
			{
				_AztecMessageAppend = value;
			}
		}

		/// <summary>
		/// SetLinearBarcodeProperties gives _Aztec_Topmargin to both the Aztec TopMarginCM and
		/// CaptionTopSpace, and _Aztec_Footer_Margin to CaptionBottomSpace. _Aztec_Header_Margin is
		/// saved and restored through AztecBarcodeHeadermargin.
		/// </summary>
		private string _Aztec_Topmargin = "0.10";
		private string _Aztec_Header_Margin = "0.10";
		private string _Aztec_Footer_Margin = "0.10";
		private bool _Aztechideheader;
		public bool AztecHidebarcodeheader
		{
			get
			{
				return _Aztechideheader;
			}
			set
			{
				_Aztechideheader = value;
			}
		}
		private bool _AztechideFooter;
		public bool AztecHidebarcodeFooter
		{
			get
			{
				return _AztechideFooter;
			}
			set
			{
				_AztechideFooter = value;
			}
		}

		bool _Aztec_reader_initilization;
		public bool Aztecreader_initialization
		{
			get
			{
				return _Aztec_reader_initilization;
			}
			set
			{
				_Aztec_reader_initilization = value;
			}
		}

		string _Aztec_X_Dimention;

		/// <summary>
		/// Passed to the Aztec XDimensionCM. It starts as null until set or restored.
		/// </summary>
		public string aztec_xdimention
		{
			get
			{
				return _Aztec_X_Dimention;
			}
			set
			{
				_Aztec_X_Dimention = value;
			}
		}

		/// <summary>
		/// Verdana 10 defaults, saved and restored under the Aztec_Barcodeheaderfont and
		/// Aztec_Barcodefooterfont keys.
		/// </summary>
		Font _Aztecbarheaderfont = new Font("Verdana", 10, FontStyle.Regular);
		Font _Aztecbarfooterfont = new Font("Verdana", 10, FontStyle.Regular);
		public string AztecBarcodetopmargin
		{
			get
			{
				return _Aztec_Topmargin;
			}
			set
			{
				_Aztec_Topmargin = value;
			}
		}
		public string AztecBarcodeHeadermargin
		{
			get
			{
				return _Aztec_Header_Margin;
			}
			set
			{
				_Aztec_Header_Margin = value;
			}
		}
		public Font Aztec_Barcodeheaderfont
		{
			get
			{
				return _Aztecbarheaderfont;
			}
			set
			{
				_Aztecbarheaderfont = value;
			}
		}

		public Font Aztec_Barcodefooterfont
		{
			get
			{
				return _Aztecbarfooterfont;
			}
			set
			{
				_Aztecbarfooterfont = value;
			}
		}

		public Color Aztec_BarBackColor
		{
			get
			{
				return _Aztecbarbackcolor;
			}
			set
			{
				_Aztecbarbackcolor = value;
			}
		}

		public Color Aztec_BarForeColor
		{
			get
			{
				return _Aztecbarforcolor;
			}
			set
			{
				_Aztecbarforcolor = value;
			}
		}

		public Color Aztec_BarheaderColor
		{
			get
			{
				return _Aztecbarheadercolor;
			}
			set
			{
				_Aztecbarheadercolor = value;
			}
		}

		public Color Aztec_BarfooterColor
		{
			get
			{
				return _Aztecbarfootercolor;
			}
			set
			{
				_Aztecbarfootercolor = value;
			}
		}

		StringAlignment _Databar_Headeralignment = StringAlignment.Center;
		StringAlignment _Databar_Footeralignment = StringAlignment.Center;
		public StringAlignment Databar_Barcode_headeralignment
		{
			get
			{
				return _Databar_Headeralignment;
			}
			set
			{
				_Databar_Headeralignment = value;
			}
		}
		public StringAlignment Databar_Barcode_footeralignment
		{
			get
			{
				return _Databar_Footeralignment;
			}
			set
			{
				_Databar_Footeralignment = value;
			}
		}

		string _Databarvalue = "123456789012"; 
        public string DatabarValue
        {
         get
         {
                return _Databarvalue;
         }
         set
         {
             _Databarvalue= value;
         }
        }
        private string _Databarheader;
        public string DatabarHeader
		{
			get
			{
				return _Databarheader;
			}
			set
			{
				_Databarheader = value;
			}
		}
        private string _Databarfooter;
        public string DatabarFooter
		{
			get
			{
				return _Databarfooter;
			}
			set
			{
				_Databarfooter = value;
			}
		}

		private string _Databar_leftmargin = "0.10";
		private string _Databar_Topmargin = "0.10";
		private string _Databar_Orientation = "0";
		private string _Databar_Header_Margin = "0.10";
		private string _Databar_Footer_Margin = "0.10";
		Font _Databar_headerfont = new Font("Verdana", 10, FontStyle.Regular);

		Font _Databar_footerfont = new Font("Verdana", 10, FontStyle.Regular);
		Font _Databar_Value_font = new Font("Verdana", 10, FontStyle.Regular);

		/// <summary>
		/// Databar_Barcodeheaderfont and Databar_headerfont both use _Databar_headerfont, and the
		/// two footer font properties share _Databar_footerfont. Setting either name of a pair
		/// changes both.
		/// </summary>
		public Font Databar_Barcodeheaderfont
		{
			get
			{
				return _Databar_headerfont;
			}
			set
			{
				_Databar_headerfont = value;
			}
		}

		public Font Databar_Barcodefooterfont
		{
			get
			{
				return _Databar_footerfont;
			}
			set
			{
				_Databar_footerfont = value;
			}
		}

		/// <summary>
		/// Each Databar colour has two property names over one field: Databar_BackColor and
		/// Databarbackcolor, Databar_ForeColor and Databarforcolor, Databar_headerColor and
		/// Databarheadercolor, Databar_footerColor and Databarfootercolor, and Databar_TextColor
		/// and DatabarTextcolor.
		/// </summary>
		public Color Databar_BackColor
		{
			get
			{
				return _Databarbackcolor;
			}
			set
			{
				_Databarbackcolor = value;
			}
		}

		public Color Databar_ForeColor
		{
			get
			{
				return _Databarforcolor;
			}
			set
			{
				_Databarforcolor = value;
			}
		}

		public Color Databar_headerColor
		{
			get
			{
				return _Databarheadercolor;
			}
			set
			{
				_Databarheadercolor = value;
			}
		}

		public Color Databar_footerColor
		{
			get
			{
				return _Databarfootercolor;
			}
			set
			{
				_Databarfootercolor = value;
			}
		}

		public Color Databar_TextColor
		{
			get
			{
				return _DatabarTextcolor;
			}
			set
			{
				_DatabarTextcolor = value;
			}
		}

		public string Databar_Compsitedata
		{
			get
			{
				return _Databar_Compsitedata;
			}
			set
			{
				_Databar_Compsitedata = value;
			}
		}
		public string Databar_PDF_Column
		{
			get
			{
				return _Databar_PDF_Column;
			}
			set
			{
				_Databar_PDF_Column = value;
			}
		}

		public string Databar_PDF_EC
		{
			get
			{
				return _Databar_PDF_EC;
			}
			set
			{
				_Databar_PDF_EC = value;
			}
		}

		public string Databar_PDF_MODE
		{
			get
			{
				return _Databar_PDF_MODE;
			}
			set
			{
				_Databar_PDF_MODE = value;
			}
		}

		public bool Databar_Truncate_barcode
		{
			get
			{
				return _Databar_Truncate_barcode;
			}
			set
			{
				_Databar_Truncate_barcode = value;
			}
		}
		public bool Databar_Hideheader
		{
			get
			{
				return _Databar_Hideheader;
			}
			set
			{
				_Databar_Hideheader = value;
			}
		}

		public bool Databar_HideFooter
		{
			get
			{
				return _Databar_HideFooter;
			}
			set
			{
				_Databar_HideFooter = value;
			}
		}
		public bool Databar_HideValue
		{
			get
			{
				return _Databar_HideValue;
			}
			set
			{
				_Databar_HideValue = value;
			}
		}
		public string Databar_Supp_Sepration
		{
			get
			{
				return _Databar_Supp_Sepration;
			}
			set
			{
				_Databar_Supp_Sepration = value;
			}
		}
		public bool Databar_Show_Value_IN_Top
		{
			get
			{
				return _Databar_Show_Value_IN_Top;
			}
			set
			{
				_Databar_Show_Value_IN_Top = value;
			}
		}

		public string Databar_leftmargin
		{
			get
			{
				return _Databar_leftmargin;
			}
			set
			{
				_Databar_leftmargin = value;
			}
		}

		public string Databar_Topmargin
		{
			get
			{
				return _Databar_Topmargin;
			}
			set
			{
				_Databar_Topmargin = value;
			}
		}

		public string Databar_Orientation
		{
			get
			{
				return _Databar_Orientation;
			}
			set
			{
				_Databar_Orientation = value;
			}
		}

		public string Databar_Header_Margin
		{
			get
			{
				return _Databar_Header_Margin;
			}
			set
			{
				_Databar_Header_Margin = value;
			}
		}

		public string Databar_Footer_Margin
		{
			get
			{
				return _Databar_Footer_Margin;
			}
			set
			{
				_Databar_Footer_Margin = value;
			}
		}
		private string _Databar_Compsitedata;
		private string _Databar_PDF_Column;
		private string _Databar_PDF_EC;
		private string _Databar_PDF_MODE;
		private bool _Databar_Truncate_barcode;
		private string _Databar_Supp_Sepration;
		private bool _Databar_Hideheader;
		private bool _Databar_HideFooter;
		private bool _Databar_HideValue;
		private bool _Databar_Show_Value_IN_Top;

		private string _Databar_height;
		private string _Databar_X_TO_Y_RATIO;
		private string _Databar_width;
		private string _Databar_Top_Buttom_Space;
		private string _Databar_Left_Right_Space;
		private string _Databar_Above_Caption_Space;
		private string _Databar_Text_Space;
		private string _Databar_Below_Caption_Space;
		/// <summary>
		/// The Databar size and spacing values below are kept as text and have no defaults, so they
		/// read as null until set.
		/// </summary>
		public string Databar_Height_CM
		{
			get
			{
				return _Databar_height;
			}
			set
			{
				_Databar_height = value;
			}
		}
		public string Databar_X_TO_Y_RATIO
		{
			get
			{
				return _Databar_X_TO_Y_RATIO;
			}
			set
			{
				_Databar_X_TO_Y_RATIO = value;
			}
		}
		public string Databar_WIDTH
		{
			get
			{
				return _Databar_width;
			}
			set
			{
				_Databar_width = value;
			}
		}

		public string Databar_Top_Buttom_Space
		{
			get
			{
				return _Databar_Top_Buttom_Space;
			}
			set
			{
				_Databar_Top_Buttom_Space = value;
			}
		}
		public string Databar_Left_Right_Space
		{
			get
			{
				return _Databar_Left_Right_Space;
			}
			set
			{
				_Databar_Left_Right_Space = value;
			}
		}
		public string Databar_Above_Caption_Space
		{
			get
			{
				return _Databar_Above_Caption_Space;
			}
			set
			{
				_Databar_Above_Caption_Space = value;
			}
		}
		public string Databar_Text_Space
		{
			get
			{
				return _Databar_Text_Space;
			}
			set
			{
				_Databar_Text_Space = value;
			}
		}

		public string Databar_Below_Caption_Space
		{

			get
			{
				return _Databar_Below_Caption_Space;
			}

			set
			{
				_Databar_Below_Caption_Space = value;
			}

		}		

		public Font Databar_headerfont
		{
			get
			{
				return _Databar_headerfont;
			}
			set
			{
				_Databar_headerfont = value;
			}
		}
			
		public Font Databar_footerfont
		{
			get
			{
				return _Databar_footerfont; 
			}
			set
			{ 
				_Databar_footerfont = value;
			}
		}

		public Font Databar_Value_font
		{
			get 
			{ 
				return _Databar_Value_font; 
			}
			set 
			{ 
				_Databar_Value_font = value;
			}
		}
		Color _Databarbackcolor = Color.White;
		Color _Databarforcolor = Color.Black;
		Color _Databarheadercolor = Color.Black;
		Color _Databarfootercolor = Color.Black;
		Color _DatabarTextcolor = Color.Black;
		public Color Databarbackcolor
		{
			get
			{ 
				return _Databarbackcolor; 
			}
			set 
			{ 
				_Databarbackcolor = value; 
			}
		}
			
		public Color Databarforcolor
		{
			get 
			{
				return _Databarforcolor; 
			}
			set 
			{ 
				_Databarforcolor = value;
			}
		}

		public Color Databarheadercolor
		{
			get 
			{ 
				return _Databarheadercolor;
			}
			set 
			{ 
				_Databarheadercolor = value; 
			}
		}

		public Color Databarfootercolor
		{
			get
			{ 
				return _Databarfootercolor; 
			}
			set 
			{ 
				_Databarfootercolor = value; 
			}
		}
			
		public Color DatabarTextcolor
		{
			get 
			{ 
				return _DatabarTextcolor; 
			}
			set 
			{ 
				_DatabarTextcolor = value; 
			}
		}

		int _datasourcecounter=0;
		public int Datasourcecounter
		{
			get
			{
				return _datasourcecounter;
			}
			set
			{
				_datasourcecounter = value;
			}
		}
		/// <summary>
		/// Each DrawBarCode creates its own encoder controls. The public properties return these
		/// same instances, so anything written through them goes straight to the control that Draw
		/// and the Set/Get methods use. Replacing one through a setter swaps the whole control.
		/// </summary>
		MICRControl micr1 = new MICRControl();
		QRCodeBarcode QRCodeBarcode1 = new QRCodeBarcode();
		

		PDF417Barcode PDF4171 = new PDF417Barcode();

		DataMatrixBarcode DataMatrixBarcode1 = new DataMatrixBarcode();
		Maxicode Maxicode1 = new Maxicode();
		Databar Databar1 = new Databar();

		/// <summary>
		/// Backs DDatabarPDFMODE. Despite the name, SetLinearBarcodeProperties uses it to choose
		/// the PDF417 control's mode, not a Databar setting.
		/// </summary>
		private string _databar_Pdfmode;
		public Databar Databar
		{
			get
			{
				return Databar1;
			}
			set
			{
				Databar1 = value;
			}
		}


		public DataMatrixBarcode DataMatrixBarcode
		{
			get
			{
				return DataMatrixBarcode1;
			}
			set
			{
				DataMatrixBarcode1 = value;
			}
		}

		public  Maxicode Maxicode
		{
			get
			{
				return Maxicode1;
			}
			set
			{
				Maxicode1 = value;
			}
		}

		public PDF417Barcode PDF417
		{
			get
			{
				return PDF4171;
			}
			set
			{
				PDF4171 = value;
			}
		}

		/// <summary>
		/// SetLinearBarcodeProperties passes the DataMatrix footer to CaptionBelow. CaptionAbove is
		/// always set to "DEMO" there, whether or not this header or the hide-header flag is set.
		/// </summary>
		string datamatrix_header = "";
		public string DDatamatrix_Header
		{
			get
			{
				return datamatrix_header;
			}
			set
			{
			datamatrix_header = value;
			}
		}
		private string datamatrix_footer = "";
		public string DDatamatrix_Footer
		{
			get
			{
				return datamatrix_footer;
			}
			set
			{
				datamatrix_footer = value;
			}
		}
		private bool datamatrix_hide_header = false;
		public bool DDatamatrix_Hide_Header
		{
			get
			{
				return datamatrix_hide_header;
			}
			set
			{
				datamatrix_hide_header = value;
			}
		}
		private bool datamatrix_hide_footer = false;
		public bool DDatamatrix_Hide_Footer
		{
			get
			{
				return datamatrix_hide_footer;
			}
			set
			{
				datamatrix_hide_footer = value;
			}
		}

		public string DDatabarPDFMODE
		{
			get
			{
				return _databar_Pdfmode;
			}
			set
			{
				_databar_Pdfmode = value;
			}
		}

		string maxicode_header = "";
		/// <summary>
		/// The MaxiCode header and footer are saved and restored. SetLinearBarcodeProperties sets
		/// the MaxiCode captions to "DEMO" above and empty below, whatever these hold.
		/// </summary>
		public string MMaxicode_Header
		{
			get
			{
				return maxicode_header;
			}
			set
			{
				maxicode_header = value;
			}
		}
		private string maxicode_footer = "";
		public string MMaxicode_Footer
		{
			get
			{
				return maxicode_footer;
			}
			set
			{
				maxicode_footer = value;
			}
		}
		private bool maxicode_hide_header = false;
		public bool MMaxicode_Hide_Header
		{
			get
			{
				return maxicode_hide_header;
			}
			set
			{
				maxicode_hide_header = value;
			}
		}
		private bool maxicode_hide_footer = false;
		public bool MMaxicode_Hide_Footer
		{
			get
			{
				return maxicode_hide_footer;
			}
			set
			{
				maxicode_hide_footer = value;
			}
		}
		private string maxicode_service_class = "";
		/// <summary>
		/// Passed to the MaxiCode control's ServiceClass. Country code below goes to CountryCode.
		/// Both start as empty strings.
		/// </summary>
		public string MMaxicode_Service_Class
		{
			get
			{
				return maxicode_service_class;
			}
			set
			{
				maxicode_service_class = value;
			}
		}
		private string maxicode_country_code = "";
		public string MMaxicode_Country_Code
		{
			get
			{
				return maxicode_country_code;
			}
			set
			{
				maxicode_country_code = value;
			}
		}
		/// <summary>
		/// Parsed by Enum.Parse into the MaxiCode EncodingModes enum, so it must be an exact member
		/// name; the default is "Mode2". An unknown name throws ArgumentException, and null throws
		/// ArgumentNullException, out of SetLinearBarcodeProperties.
		/// </summary>
		private string _maxicode_modes = "Mode2";
		public string MMaxicodemode
		{
			get
			{
				return _maxicode_modes;
			}
			set
			{
				_maxicode_modes = value;
			}
		}
		string qrcode_header = "";
		/// <summary>
		/// The QR footer goes to CaptionBelow unless QQRCode_Hide_Footer is set. The QR
		/// CaptionAbove is always "DEMO".
		/// </summary>
		public string QQrcode_Header
		{
			get
			{
				return qrcode_header;
			}
			set
			{
				qrcode_header = value;
			}
		}
		private string qrcode_footer = "";
		public string QQrcode_Footer
		{
			get
			{
				return qrcode_footer;
			}
			set
			{
				qrcode_footer = value;
			}
		}
		private bool qrcode_hide_header = false;
		public bool QQrcode_Hide_Header
		{
			get
			{
				return qrcode_hide_header;
			}
			set
			{
				qrcode_hide_header = value;
			}
		}
		private bool qrcode_hide_footer = false;
		public bool QQRCode_Hide_Footer
		{
			get
			{
				return qrcode_hide_footer;
			}
			set
			{
				qrcode_hide_footer = value;
			}
		}

		string pdf417_header = "";
		/// <summary>
		/// The PDF417 footer goes to CaptionBelow unless PPDF417_Hide_Footer is set. The PDF417
		/// CaptionAbove is always "DEMO".
		/// </summary>
		public string PPDF417_Header
		{
			get
			{
				return pdf417_header;
			}
			set
			{
				pdf417_header = value;
			}
		}
		private string pdf417_footer = "";
		public string PPDF417_Footer
		{
			get
			{
				return pdf417_footer;
			}
			set
			{
				pdf417_footer = value;
			}
		}
		private bool pdf417_hide_header = false;
		public bool PPDF417_Hide_Header
		{
			get
			{
				return pdf417_hide_header;
			}
			set
			{
				pdf417_hide_header = value;
			}
		}
		private bool pdf417_hide_footer = false;
		public bool PPDF417_Hide_Footer
		{
			get
			{
				return pdf417_hide_footer;
			}
			set
			{
				pdf417_hide_footer = value;
			}
		}

		/// <summary>
		/// Rows, columns and error correction level start at 0 and are copied as they are into the
		/// PDF417 control.
		/// </summary>
		private int pdfrows = 0;
		public int PDF417_PDFROWS
		{
			get
			{
				return pdfrows;
			}
			set
			{
				pdfrows = value;
			}
		}
		private int pdfcolumns = 0;
		public int PDF417_PDFCOLUMNS
		{
			get
			{
				return pdfcolumns;
			}
			set
			{
				pdfcolumns = value;
			}
		}
		private int pdfeclevel = 0;
		public int PDF417_PDFECLEVEL
		{
			get
			{
				return pdfeclevel;
			}
			set
			{
				pdfeclevel = value;
			}
		}

		private string _datasource;

        /// <summary>
        /// "Manual", empty or null makes print runs reuse the designer image. Any other value makes
        /// Draw read a value for each label from Datasheet.
        /// </summary>
        public string Datasource
		{
			get
			{
				return _datasource;
            
			}
			set
			{
				_datasource = value;
			}
		}

		/// <summary>
		/// One sheet name serves two lookups in Get_Value_From_Datasource: the file name under the
		/// DataSet folder, and the name compared with index 0 of each imported sheet list.
		/// </summary>
		private string _datasheet;

		public string Datasheet
		{
			get
			{
				return _datasheet;
			}
			set
			{
				_datasheet = value;
			}
		}

		private string _autoset;

		public string AutoSet
		{
			get
			{
				return _autoset;
			}
			set
			{
				_autoset = value;
			}
		}
		/// <summary>
		/// Returns a new editor on every call; editors are not kept.
		/// </summary>
		public override PBarcode.Objects.Editors.IDrawObjectEditor GetEditor()
		{
			return new FrmBarCodeEditor();
		}
		 /// <summary>
		 /// A separate linear control that only the two constructors use, to make the starting
		 /// Codabar image. Linear_Barcode below is the control used by Draw,
		 /// SetLinearBarcodeProperties and saving.
		 /// </summary>
		 LinearBarCode.Barcode _ibarcode1=new LinearBarCode.Barcode();
		private LinearBarCode.Barcode _Linear = new LinearBarCode.Barcode();
		AztecBarcode _aztecbarcode = new AztecBarcode();

		public LinearBarCode.Barcode Linear_Barcode
		{
			get
			{
				return _Linear;
			}
			set
			{
				_Linear = value;
			}
		}
		public AztecBarcode AztecBarcode
		{
			get
			{
				return _aztecbarcode;
			}
			set
			{
				_aztecbarcode = value;
			}
		}

		/// <summary>
		/// The designer image. Draw resizes the object's rectangle to it, and GetObjectData saves
		/// it under "Ibarcode".
		/// </summary>
		public System.Drawing.Image Ibarcode;
		/// <summary>
		/// Starts with a Codabar image at 96 DPI, so Ibarcode is not null before any settings are
		/// applied.
		/// </summary>
		public DrawBarCode()
		{
			_ibarcode1.SymbologyID = LinearBarCode.Barcode.Symbologies.Codabar;
			_ibarcode1.Resolution = LinearBarCode.Barcode.Resolutions.SCREEN_DISPLAY_96_DPI;
			Ibarcode = _ibarcode1.IndependentEMF;
		}
		/// <summary>
		/// These sit after the constructors in the text, but field initialisers run before any
		/// constructor body, so the Aztec colours already hold these defaults when construction
		/// starts.
		/// </summary>
		private Color _Aztecbarbackcolor = Color.White;
		private Color _Aztecbarforcolor = Color.Black;
		private Color _Aztecbarheadercolor = Color.Black;
		private Color _Aztecbarfootercolor = Color.Black;


		/// <summary>
		/// Places a new barcode at locate, sized to the initial Codabar image. The DEMO captions
		/// are set before that image is taken. Convert.ToInt32 rounds halves to even: a location of
		/// (10.5, 11.5) gives X = 10, Y = 12.
		/// </summary>
		public DrawBarCode(PointF locate)
		{
			
			_ibarcode1.CaptionAbove = "DEMO";
			Linear_Barcode.CaptionAbove = "DEMO";
			AztecBarcode.CaptionAbove = "DEMO";
			Databar1.CaptionAbove = "DEMO";
			DataMatrixBarcode.CaptionAbove = "DEMO";
			QRCODE1.CaptionAbove = "DEMO"; 
			PDF417.CaptionAbove = "DEMO";
			Maxicode.CaptionAbove = "DEMO";
			_ibarcode1.SymbologyID = LinearBarCode.Barcode.Symbologies.Codabar;
			_ibarcode1.Resolution = LinearBarCode.Barcode.Resolutions.SCREEN_DISPLAY_96_DPI;
			Ibarcode = _ibarcode1.IndependentEMF;
			BarcodeLocation = locate;		
			// The rectangle takes the size of the starting Codabar image. The first Draw resizes
			// it again to whatever image Ibarcode then holds.
			SetRectangle(Convert.ToInt32(locate.X), Convert.ToInt32(locate.Y), Ibarcode.Width, Ibarcode.Height);
		}

		/// <summary>
		/// Restores a saved barcode. Field initialisers run before this body, so any property not
		/// reached keeps its declared default. The whole body is one try: the first absent key or
		/// failed cast ends the restore without any error, and every property read after it keeps
		/// its default. New keys are therefore best read at the end.
		/// </summary>
		public DrawBarCode(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			try
			{
				// The saved designer image comes back first. If it is absent or fails, nothing
				// else is restored, and Draw later rebuilds Ibarcode from row 0.
				this.Ibarcode = (System.Drawing.Image) info.GetValue("Ibarcode", typeof(System.Drawing.Image));
				// Keys are looked up by name, so this read order does not need to follow the write
				// order in GetObjectData. It only decides how much is restored before the first
				// failure.
				this.Value = info.GetString("Value");
				this.BarCodeFormat = (System.Drawing.Image) info.GetValue("BarCodeFormat", typeof(System.Drawing.Image));
				this.BarcodeLocation = (PointF) info.GetValue("BarcodeLocation", typeof(PointF));
				this.Barcodeheaderfont = (Font) info.GetValue("Barcodeheaderfont", typeof(Font));
				this.Barcodevaluefont = (Font) info.GetValue("Barcodevaluefont", typeof(Font));
				this.Barcodefooterfont = (Font) info.GetValue("Barcodefooterfont", typeof(Font));
				this.BarColor = (Color) info.GetValue("BarColor", typeof(Color));
				this.BarBackColor = (Color) info.GetValue("BarBackColor", typeof(Color));
				this.BarheaderColor = (Color) info.GetValue("BarheaderColor", typeof(Color));
				this.BarfooterColor = (Color) info.GetValue("BarfooterColor", typeof(Color));
				this.BarForeColor = (Color) info.GetValue("BarForeColor", typeof(Color));
				// BarValueColor shares its field with BarColor. Being read second, its saved value
				// is the one that stays.
				this.BarValueColor = (Color) info.GetValue("BarValueColor", typeof(Color));
				this.Barcodeangle = info.GetString("Barcodeangle");
				this.Barcodeheader = info.GetString("Barcodeheader");
				this.Barcodefooter = info.GetString("Barcodefooter");
				this.Barcodeaddchecksum = info.GetBoolean("Barcodeaddchecksum");
				this.Barcodeshowchecksum = info.GetBoolean("Barcodeshowchecksum");
				this.Barcodeheight = info.GetString("Barcodeheight");
				this.Barcodewidth = info.GetString("Barcodewidth");
				this.Barcodetopmargin = info.GetString("Barcodetopmargin");
				this.Barcodeleftmargin = info.GetString("Barcodeleftmargin");
				this.Barcodevaluemargin = info.GetString("Barcodevaluemargin");
				this.Barcodeheadermargin = info.GetString("Barcodeheadermargin");
				this.Barcodefootermargin = info.GetString("Barcodefootermargin");
				this.Barcode_Symbology = info.GetString("Barcode_Symbology");
				this.Firstinput = info.GetBoolean("Firstinput");
				// _hideFooter is read from its own key; the same key is written once in
				// GetObjectData.
				this._hideFooter = info.GetBoolean("_hideFooter");
				this._hideheader = info.GetBoolean("_hideheader");
				this._hideFooter = info.GetBoolean("_hideFooter");
				this._hidevalue = info.GetBoolean("_hidevalue");
				this._footeralignment = info.GetString("_footeralignment");
				this._headeralignment = info.GetString("_headeralignment");
				this.BearerVertical = info.GetString("BearerVertical");
				this.Bearer_Horizon = info.GetString("Bearer_Horizon");
				this.Nerrow_Ration = info.GetString("Nerrow_Ration");
				this.Character_Grouping = info.GetString("Character_Grouping");
				this.AztecValue = info.GetString("AztecValue");
				this.AztecFooter = info.GetString("AztecFooter");
				this.AztecHeader = info.GetString("AztecHeader");
				this.AztecBarcodeleftmargin = info.GetString("AztecBarcodeleftmargin");
				this.AztecBarcodefootermargin = info.GetString("AztecBarcodefootermargin");
				this.AztecBarcodeHeadermargin = info.GetString("AztecBarcodeHeadermargin");
				this.Aztec_Barcode_footeralignment = (StringAlignment) info.GetValue("Aztec_Barcode_footeralignment", typeof(StringAlignment));
				this.Aztec_Barcode_headeralignment = (StringAlignment) info.GetValue("Aztec_Barcode_headeralignment", typeof(StringAlignment));
				this.Aztec_Number_of_Symbols = info.GetString("Aztec_Number_of_Symbols");
				this.Aztec_Orientation = info.GetString("Aztec_Orientation");
				this.AztecHidebarcodeheader = info.GetBoolean("AztecHidebarcodeheader");
				this.AztecHidebarcodeFooter = info.GetBoolean("AztecHidebarcodeFooter");
				this.aztec_xdimention = info.GetString("aztec_xdimention");
				this.Aztec_Ec_Level = info.GetInt32("Aztec_Ec_Level");
				this.DDatamatrix_Header = info.GetString("DDatamatrix_Header");
				this.DDatamatrix_Footer = info.GetString("DDatamatrix_Footer");
				this.DDatamatrix_Hide_Footer = info.GetBoolean("DDatamatrix_Hide_Footer");
				this.DDatamatrix_Hide_Header = info.GetBoolean("DDatamatrix_Hide_Header");
				this.MMaxicode_Header = info.GetString("MMaxicode_Header");
				this.MMaxicode_Footer = info.GetString("MMaxicode_Footer");
				this.MMaxicode_Hide_Header = info.GetBoolean("MMaxicode_Hide_Header");
				this.MMaxicode_Hide_Footer = info.GetBoolean("MMaxicode_Hide_Footer");
				this.MMaxicode_Country_Code = info.GetString("MMaxicode_Country_Code");
				this.MMaxicode_Service_Class = info.GetString("MMaxicode_Service_Class");
				this.QQrcode_Header = info.GetString("QQrcode_Header");
				this.QQrcode_Footer = info.GetString("QQrcode_Footer");
				this.QQrcode_Hide_Header = info.GetBoolean("QQrcode_Hide_Header");
				this.QQRCode_Hide_Footer = info.GetBoolean("QQRCode_Hide_Footer");
				this.PPDF417_Header = info.GetString("PPDF417_Header");
				this.PPDF417_Footer = info.GetString("PPDF417_Footer");
				this.PPDF417_Hide_Header = info.GetBoolean("PPDF417_Hide_Header");
				this.PPDF417_Hide_Footer = info.GetBoolean("PPDF417_Hide_Footer");
				this.DDatabarPDFMODE = info.GetString("DDatabarPDFMODE");
				this.MMaxicodemode = info.GetString("MMaxicodemode");
				this.PDF417_PDFROWS = info.GetInt32("PDF417_PDFROWS");
				this.PDF417_PDFCOLUMNS = info.GetInt32("PDF417_PDFCOLUMNS");
				this.PDF417_PDFECLEVEL = info.GetInt32("PDF417_PDFECLEVEL");
				this.Show_value_in_top = info.GetBoolean("Show_value_in_top");
				this.PDF_DATA_TO_ENCODE = info.GetString("PDF_DATA_TO_ENCODE");
				this.AutoSet = info.GetString("AutoSet");
				// If the restore stopped before this line, Datasource stays null. Draw then treats
				// the object as manual in print runs and reuses Ibarcode for every label.
				this.Datasource = info.GetString("Datasource");
				this.Datasheet = info.GetString("Datasheet");
				this.BackcolorTransparent = info.GetBoolean("BackcolorTransparent");
				// Stored under "Islocked6", the same key GetObjectData writes, so the two names
				// must change together.
				this.Islocked = info.GetBoolean("Islocked6");
				// Printthisobject belongs to the base class. A restore that stops before this line
				// leaves it at whatever value the base gave it.
				this.Printthisobject = info.GetBoolean("Printthisobject");
				this.DatabarHeader = info.GetString("DatabarHeader");
				this.DatabarFooter = info.GetString("DatabarFooter");
				this.Databar_Hideheader = info.GetBoolean("Databar_Hideheader");
				this.Databar_HideFooter = info.GetBoolean("Databar_HideFooter");
				this.AztecHidebarcodeheader = info.GetBoolean("AztecHidebarcodeheader");
				this.AztecHidebarcodeFooter = info.GetBoolean("AztecHidebarcodeFooter");
				this.Aztec_BarForeColor = (Color) info.GetValue("Aztec_BarForeColor", typeof(Color));
				this.Aztec_BarBackColor = (Color) info.GetValue("Aztec_BarBackColor", typeof(Color));
				this.Aztec_BarfooterColor = (Color) info.GetValue("Aztec_BarfooterColor", typeof(Color));
				this.Aztec_BarheaderColor = (Color) info.GetValue("Aztec_BarheaderColor", typeof(Color));
				this.Aztec_Barcodefooterfont = (Font) info.GetValue("Aztec_Barcodefooterfont", typeof(Font));
				this.Aztec_Barcodeheaderfont = (Font) info.GetValue("Aztec_Barcodeheaderfont", typeof(Font));

				// Each encoder's settings come back as a keyed list and are applied straight away
				// by the matching Get method. Those methods cast by exact type, so a key renamed
				// or a type changed in a Set method must change in its Get method as well.
				this.listforlinearbarcode = (Constraint.LinkedList<string, object>) info.GetValue("listforlinearbarcode", typeof(Constraint.LinkedList<string, object>));
				GetLinearProperties();
				this.listforaztecbarcodes = (Constraint.LinkedList<string, object>) info.GetValue("listforaztecbarcodes", typeof(Constraint.LinkedList<string, object>));
				GetaztecProperties();
				this.listfordatabarbarcodes = (Constraint.LinkedList<string, object>) info.GetValue("listfordatabarbarcodes", typeof(Constraint.LinkedList<string, object>));
				GetDatabarProperties();
				this.listforDatamatrixbarrcodes = (Constraint.LinkedList<string, object>) info.GetValue("listforDatamatrixbarrcodes", typeof(Constraint.LinkedList<string, object>));
				GetDatamatrixProperties();
				this.listformaxicodebarcode = (Constraint.LinkedList<string, object>) info.GetValue("listformaxicodebarcode", typeof(Constraint.LinkedList<string, object>));
				GetMaxicodeProperties();
				this.listforpdfbarcode = (Constraint.LinkedList<string, object>) info.GetValue("listforpdfbarcode", typeof(Constraint.LinkedList<string, object>));
				GetPDFProperties();
				this.listforQrbarcode = (Constraint.LinkedList<string, object>) info.GetValue("listforQrbarcode", typeof(Constraint.LinkedList<string, object>));
				GetQRProperties();
				this.listformicrbarrcodes = (Constraint.LinkedList<string, object>) info.GetValue("listformicrbarrcodes", typeof(Constraint.LinkedList<string, object>));
				GetMICRProperties();
			}
			catch
			{
			}
		}

		public MICRControl MIcrcontrol1
		{
			get
			{
				return micr1;
			}
			set
			{
				micr1 = value;
			}
		}
		public QRCodeBarcode QRCODE1
		{
			get
			{
				return QRCodeBarcode1;
			}
			set
			{
				QRCodeBarcode1 = value;
			}
		}

        /// <summary>
        /// Saves the base data, then this object's settings, then each encoder's settings list.
        /// Every key written here must match the name the restore constructor reads, including
        /// "Islocked6".
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {

            GetObjectData(info, context);
            try
            {
                // Reading Width throws NullReferenceException when Ibarcode is null. The catch
                // then rebuilds the image from data row 0, using the same symbology mapping as
                // Draw, so the saved file always holds an image under "Ibarcode".
                if (Ibarcode.Width != 0 && Ibarcode.Height != 0)
                {

                    

                }
                info.AddValue("Ibarcode", Ibarcode);
            }
            catch
            {
                string valeu_from_datasource;
                switch (Barcode_Symbology)
                {
                    // linear font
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
                        valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
                        Linear_Barcode.DataToEncode = valeu_from_datasource;
                        Ibarcode = Linear_Barcode.IndependentEMF;
                        break;
                    case "Aztec Font":
                        valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
                        AztecBarcode.DataToEncode = valeu_from_datasource;
                        Ibarcode = AztecBarcode.IndependentEMF;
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
                        valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
                        Databar.DataToEncode = valeu_from_datasource;
                        Ibarcode = Databar.IndependentEMF;
                        break;
                    case "DataMatrix Font":
                        valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
                        DataMatrixBarcode.DataToEncode = valeu_from_datasource;
                        Ibarcode = DataMatrixBarcode.IndependentEMF;
                        break;
                    case "MaxiCode Font":
                        valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
                        Maxicode.DataToEncode = valeu_from_datasource;
                        Ibarcode = Maxicode.IndependentEMF;
                        break;
                    case "PDF417 Font":
                        valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
                        PDF417.DataToEncode = valeu_from_datasource;
                        Ibarcode = PDF417.IndependentEMF;
                        break;
                    case "QR Code Font":
                        valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
                        QRCODE1.DataToEncode = valeu_from_datasource;
                        Ibarcode = QRCODE1.IndependentEMF;
                        break;
                    case "MICR Font":
                        valeu_from_datasource = Get_Value_From_Datasource(0, Datasheet);
                        MIcrcontrol1.DataToEncode = valeu_from_datasource;
                        Ibarcode = MICR_DEMO_Image(MIcrcontrol1);
                        break;
                }
                info.AddValue("Ibarcode", Ibarcode);
            }
            // Everything from here on is written unconditionally, after the "Ibarcode" entry from
            // either the try or the catch.
            info.AddValue("Value", Value);
            info.AddValue("BarCodeFormat", BarCodeFormat);
            info.AddValue("BarcodeLocation", BarcodeLocation);

            info.AddValue("Barcodevaluefont", Barcodevaluefont);
            info.AddValue("Barcodeheaderfont", Barcodeheaderfont);
            info.AddValue("Barcodefooterfont", Barcodefooterfont);
            info.AddValue("BarColor", BarColor);
            info.AddValue("BarBackColor", BarBackColor);
            info.AddValue("BarheaderColor", BarheaderColor);
            info.AddValue("BarfooterColor", BarfooterColor);
            info.AddValue("BarForeColor", BarForeColor);
            info.AddValue("BarValueColor", BarValueColor);
            info.AddValue("Barcodeangle", Barcodeangle);
            info.AddValue("Barcodeheader", Barcodeheader);
            info.AddValue("Barcodefooter", Barcodefooter);
            info.AddValue("Barcodeaddchecksum", Barcodeaddchecksum);
            info.AddValue("Barcodeshowchecksum", Barcodeshowchecksum);
            
            info.AddValue("Barcodeheight", Barcodeheight);
            info.AddValue("Barcodewidth", Barcodewidth);
            info.AddValue("Barcodetopmargin", Barcodetopmargin);
            info.AddValue("Barcodeleftmargin", Barcodeleftmargin);
            info.AddValue("Barcodevaluemargin", Barcodevaluemargin);
            info.AddValue("Barcodeheadermargin", Barcodeheadermargin);
            info.AddValue("Barcodefootermargin", Barcodefootermargin);
            info.AddValue("Barcode_Symbology", Barcode_Symbology);
            
            info.AddValue("Firstinput", Firstinput);
            info.AddValue("_hideFooter", _hideFooter);
            info.AddValue("_hideheader", _hideheader);
            info.AddValue("_hidevalue", _hidevalue);
            info.AddValue("_headeralignment", _headeralignment);
            info.AddValue("_footeralignment", _footeralignment);
            info.AddValue("BearerVertical", BearerVertical);
            info.AddValue("Bearer_Horizon", Bearer_Horizon);
            info.AddValue("Nerrow_Ration", Nerrow_Ration);
            info.AddValue("Character_Grouping", Character_Grouping);

            info.AddValue("AztecFooter", AztecFooter);
            info.AddValue("AztecHeader", AztecHeader);
            info.AddValue("AztecValue", AztecValue);
            info.AddValue("AztecBarcodeHeadermargin", AztecBarcodeHeadermargin);
            info.AddValue("AztecBarcodefootermargin", AztecBarcodefootermargin);
            info.AddValue("AztecBarcodeleftmargin", AztecBarcodeleftmargin);
            info.AddValue("Aztec_Barcode_footeralignment", Aztec_Barcode_footeralignment);
            info.AddValue("Aztec_Barcode_headeralignment", Aztec_Barcode_headeralignment);
            info.AddValue("Aztec_Number_of_Symbols", Aztec_Number_of_Symbols);
            info.AddValue("Aztec_Orientation", Aztec_Orientation);
            info.AddValue("AztecHidebarcodeFooter", AztecHidebarcodeFooter);
            info.AddValue("AztecHidebarcodeheader", AztecHidebarcodeheader);
            info.AddValue("aztec_xdimention", aztec_xdimention);
            info.AddValue("Aztec_BarForeColor", Aztec_BarForeColor);
            info.AddValue("Aztec_BarBackColor", Aztec_BarBackColor);
            info.AddValue("Aztec_BarfooterColor", Aztec_BarfooterColor);
            info.AddValue("Aztec_BarheaderColor", Aztec_BarheaderColor);

            info.AddValue("Aztec_Barcodefooterfont", Aztec_Barcodefooterfont);
            info.AddValue("Aztec_Barcodeheaderfont", Aztec_Barcodeheaderfont);
            info.AddValue("Aztec_Ec_Level", Aztec_Ec_Level);

            info.AddValue("DDatamatrix_Header", DDatamatrix_Header);
            info.AddValue("DDatamatrix_Footer", DDatamatrix_Footer);
            info.AddValue("DDatamatrix_Hide_Footer", DDatamatrix_Hide_Footer);
            info.AddValue("DDatamatrix_Hide_Header", DDatamatrix_Hide_Header);

            info.AddValue("MMaxicode_Header", MMaxicode_Header);
            info.AddValue("MMaxicode_Footer", MMaxicode_Footer);
            info.AddValue("MMaxicode_Hide_Header", MMaxicode_Hide_Header);
            info.AddValue("MMaxicode_Hide_Footer", MMaxicode_Hide_Footer);
            info.AddValue("MMaxicode_Service_Class", MMaxicode_Service_Class);
            info.AddValue("MMaxicode_Country_Code", MMaxicode_Country_Code);
            info.AddValue("QQrcode_Header", QQrcode_Header);
            info.AddValue("QQrcode_Footer", QQrcode_Footer);
            info.AddValue("QQrcode_Hide_Header", QQrcode_Hide_Header);
            info.AddValue("QQRCode_Hide_Footer", QQRCode_Hide_Footer);
           
            info.AddValue("PPDF417_Header", PPDF417_Header);
            info.AddValue("PPDF417_Footer", PPDF417_Footer);
            info.AddValue("PPDF417_Hide_Header", PPDF417_Hide_Header);
            info.AddValue("PPDF417_Hide_Footer", PPDF417_Hide_Footer);
            info.AddValue("DDatabarPDFMODE", DDatabarPDFMODE);
            info.AddValue("MMaxicodemode", MMaxicodemode);
            info.AddValue("PDF417_PDFECLEVEL", PDF417_PDFECLEVEL);
            info.AddValue("PDF417_PDFROWS", PDF417_PDFROWS);
            info.AddValue("PDF417_PDFCOLUMNS", PDF417_PDFCOLUMNS);
            info.AddValue("Show_value_in_top", Show_value_in_top);
            info.AddValue("PDF_DATA_TO_ENCODE", PDF_DATA_TO_ENCODE);
            info.AddValue("Datasource", Datasource);
            info.AddValue("Datasheet", Datasheet);
            info.AddValue("AutoSet", AutoSet);
            info.AddValue("BackcolorTransparent", BackcolorTransparent);
            info.AddValue("Islocked6", Islocked);
            info.AddValue("DatabarHeader", DatabarHeader);
            info.AddValue("DatabarFooter", DatabarFooter);
            info.AddValue("Databar_Hideheader", Databar_Hideheader);
            info.AddValue("Databar_HideFooter", Databar_HideFooter);
            // Each Set method copies the encoder's current state into its list right before that
            // list is written. The lists therefore reflect the controls at save time, not the
            // object's own properties.
            SetLinearProperties();
            info.AddValue("listforlinearbarcode", listforlinearbarcode);
            SetDatabarProperties();
            info.AddValue("listfordatabarbarcodes", listfordatabarbarcodes);
            SetaztecProperties();
            info.AddValue("listforaztecbarcodes", listforaztecbarcodes);
            SetDatamatrixProperties();
            info.AddValue("listforDatamatrixbarrcodes", listforDatamatrixbarrcodes);
            SetMaxicodeProperties();
            info.AddValue("listformaxicodebarcode", listformaxicodebarcode);
            SetPDFProperties();
            info.AddValue("listforpdfbarcode", listforpdfbarcode);
            SetMICRProperties();
            info.AddValue("listformicrbarrcodes", listformicrbarrcodes);
            SetQRProperties();
            info.AddValue("listforQrbarcode", listforQrbarcode);
        }

        #region IDAutomation Barcode Controls

        /// <summary>
        /// Keyed by the Databar control's property names. SetDatabarProperties fills it before
        /// saving, and GetDatabarProperties reads it back by the same names after loading.
        /// </summary>
        Constraint.LinkedList<string, object> listfordatabarbarcodes = new Constraint.LinkedList<string, object>();
		/// <summary>
		/// Captures the Databar control's settings by name. GetDatabarProperties reads them back
		/// with unboxing casts, so the boxed type stored here (float, int, bool or an enum) must
		/// match the cast there exactly; a float read back as int throws and ends the restore.
		/// </summary>
		public void SetDatabarProperties()
		{
			listfordatabarbarcodes.AddHead("ApplyTilde",this.Databar.ApplyTilde);
			listfordatabarbarcodes.AddHead("BackColor",this.Databar.BackColor);
			listfordatabarbarcodes.AddHead("BarHeightCM",this.Databar.BarHeightCM);
			listfordatabarbarcodes.AddHead("CaptionAbove", this.Databar.CaptionAbove);
			listfordatabarbarcodes.AddHead("CaptionBelow",this.Databar.CaptionBelow);
			listfordatabarbarcodes.AddHead("CaptionBelow",this.Databar.CaptionBelow);
			listfordatabarbarcodes.AddHead("CaptionBottomAlignment",this.Databar.CaptionBottomAlignment);
			listfordatabarbarcodes.AddHead("CaptionBottomColor",this.Databar.CaptionBottomColor);
			listfordatabarbarcodes.AddHead("CaptionBottomSpace",this.Databar.CaptionBottomSpace);
			listfordatabarbarcodes.AddHead("CaptionFontAbove", this.Databar.CaptionFontAbove);
			listfordatabarbarcodes.AddHead("CaptionFontBelow", this.Databar.CaptionFontBelow);
			listfordatabarbarcodes.AddHead("CaptionTopAlignment",this.Databar.CaptionTopAlignment);
			listfordatabarbarcodes.AddHead("CaptionTopColor",this.Databar.CaptionTopColor);
			listfordatabarbarcodes.AddHead("CaptionTopSpace",this.Databar.CaptionTopSpace);
			listfordatabarbarcodes.AddHead("CharacterGrouping",this.Databar.CharacterGrouping);
            listfordatabarbarcodes.AddHead("Code128Set", this.Databar.Code128Set);
			listfordatabarbarcodes.AddHead("CompositeData", this.Databar.CompositeData);
            listfordatabarbarcodes.AddHead("DataToEncode", this.Databar.DataToEncode);
			listfordatabarbarcodes.AddHead("Font",this.Databar.Font);
			listfordatabarbarcodes.AddHead("ForeColor",this.Databar.ForeColor);
			listfordatabarbarcodes.AddHead("Height",this.Databar.Height);
            
			listfordatabarbarcodes.AddHead("IncludeAIinHRText", this.Databar.IncludeAIinHRText);
			listfordatabarbarcodes.AddHead("IncludeLinkageFlaginHRText",this.Databar.IncludeLinkageFlaginHRText);
			
			listfordatabarbarcodes.AddHead("LeftMarginCM",this.Databar.LeftMarginCM);
			listfordatabarbarcodes.AddHead("PDFColumns",this.Databar.PDFColumns);
			listfordatabarbarcodes.AddHead("PDFErrorCorrectionLevel",this.Databar.PDFErrorCorrectionLevel);
			listfordatabarbarcodes.AddHead("PDFMode",this.Databar.PDFMode);
			listfordatabarbarcodes.AddHead("PDFRows",this.Databar.PDFRows);
			listfordatabarbarcodes.AddHead("Resolution",this.Databar.Resolution);
			listfordatabarbarcodes.AddHead("ResolutionCustomDPI",this.Databar.ResolutionCustomDPI);
            listfordatabarbarcodes.AddHead("ResolutionPrinterToUse", this.Databar.ResolutionPrinterToUse);
			listfordatabarbarcodes.AddHead("RightToLeft", this.Databar.RightToLeft);
			listfordatabarbarcodes.AddHead("RotationAngle",this.Databar.RotationAngle);
			listfordatabarbarcodes.AddHead("ShowText",this.Databar.ShowText);
			listfordatabarbarcodes.AddHead("ShowTextLocation",this.Databar.ShowTextLocation);
			listfordatabarbarcodes.AddHead("SuppSeparationCM",this.Databar.SuppSeparationCM);
			listfordatabarbarcodes.AddHead("SymbologyID", this.Databar.SymbologyID);
			listfordatabarbarcodes.AddHead("TextFontColor",this.Databar.TextFontColor);
			listfordatabarbarcodes.AddHead("TextMarginCM",this.Databar.TextMarginCM);
			listfordatabarbarcodes.AddHead("TopMarginCM",this.Databar.TopMarginCM);
            listfordatabarbarcodes.AddHead("TruncatePDF417",this.Databar.TruncatePDF417);
            listfordatabarbarcodes.AddHead("UPCESystem", this.Databar.UPCESystem);
			listfordatabarbarcodes.AddHead("Width",this.Databar.Width);
			listfordatabarbarcodes.AddHead("XDimensionCM",this.Databar.XDimensionCM);
			listfordatabarbarcodes.AddHead("XtoYRatio", this.Databar.XtoYRatio);


			
				
		}

		/// <summary>
		/// Applies saved Databar settings. CaptionAbove is always set to "DEMO"; the saved caption
		/// is ignored.
		/// </summary>
		public void GetDatabarProperties()
		{

			Databar.ApplyTilde = (bool)this.listfordatabarbarcodes["ApplyTilde"];
			Databar.BackColor = (Color)this.listfordatabarbarcodes["BackColor"];
			Databar.BarHeightCM = (float)this.listfordatabarbarcodes["BarHeightCM"]; 
            Databar.CaptionAbove = "DEMO";
			Databar.CaptionBelow = (string)this.listfordatabarbarcodes["CaptionBelow"];
			Databar.CaptionBottomAlignment = (StringAlignment)this.listfordatabarbarcodes["CaptionBottomAlignment"];
			Databar.CaptionBottomColor = (Color)this.listfordatabarbarcodes["CaptionBottomColor"];
			Databar.CaptionBottomSpace = (float)this.listfordatabarbarcodes["CaptionBottomSpace"];
			Databar.CaptionFontAbove = (Font)this.listfordatabarbarcodes["CaptionFontAbove"];
			Databar.CaptionFontBelow = (Font)this.listfordatabarbarcodes["CaptionFontBelow"];
			Databar.CaptionTopAlignment = (StringAlignment)this.listfordatabarbarcodes["CaptionTopAlignment"];
			Databar.CaptionTopColor = (Color)this.listfordatabarbarcodes["CaptionTopColor"];
			Databar.CaptionTopSpace = (float)this.listfordatabarbarcodes["CaptionTopSpace"];
			Databar.CharacterGrouping = (int)this.listfordatabarbarcodes["CharacterGrouping"];
            Databar.Code128Set = (IDAutomation.Windows.Forms.Databar_Barcode.Databar.Code128CharacterSets)this.listfordatabarbarcodes["Code128Set"];
			Databar.CompositeData = (string)this.listfordatabarbarcodes["CompositeData"];
			Databar.DataToEncode = (string)this.listfordatabarbarcodes["DataToEncode"];
			Databar.Font = (Font)this.listfordatabarbarcodes["Font"];
			Databar.ForeColor = (Color)this.listfordatabarbarcodes["ForeColor"];

			Databar.Height = (int)this.listfordatabarbarcodes["Height"];
			Databar.IncludeAIinHRText = (bool)this.listfordatabarbarcodes["IncludeAIinHRText"];
			Databar.IncludeLinkageFlaginHRText = (bool)this.listfordatabarbarcodes["IncludeLinkageFlaginHRText"];

			Databar.LeftMarginCM = (float)this.listfordatabarbarcodes["LeftMarginCM"];
			Databar.PDFColumns = (int)this.listfordatabarbarcodes["PDFColumns"];
			Databar.PDFErrorCorrectionLevel = (IDAutomation.Windows.Forms.Databar_Barcode.PDF417.ErrorCorrectionLevels)this.listfordatabarbarcodes["PDFErrorCorrectionLevel"];
			Databar.PDFMode = (IDAutomation.Windows.Forms.Databar_Barcode.MicroPDF417.MicroPDF417_CompactionModes)this.listfordatabarbarcodes["PDFMode"];
			Databar.PDFRows = (int)this.listfordatabarbarcodes["PDFRows"];
			Databar.Resolution = (IDAutomation.Windows.Forms.Databar_Barcode.Databar.Resolutions)this.listfordatabarbarcodes["Resolution"];
			Databar.ResolutionCustomDPI = (float)this.listfordatabarbarcodes["ResolutionCustomDPI"];
            Databar.ResolutionPrinterToUse = (string)this.listfordatabarbarcodes["ResolutionPrinterToUse"];
            Databar.RightToLeft = (RightToLeft)this.listfordatabarbarcodes["RightToLeft"];
			Databar.RotationAngle = (IDAutomation.Windows.Forms.Databar_Barcode.Databar.RotationAngles)this.listfordatabarbarcodes["RotationAngle"];
			Databar.ShowText = (bool)this.listfordatabarbarcodes["ShowText"];
			Databar.ShowTextLocation = (IDAutomation.Windows.Forms.Databar_Barcode.Databar.HRTextPositions)this.listfordatabarbarcodes["ShowTextLocation"];
			Databar.SuppSeparationCM = (float)this.listfordatabarbarcodes["SuppSeparationCM"];
			Databar.SymbologyID = (IDAutomation.Windows.Forms.Databar_Barcode.Databar.Symbologies)this.listfordatabarbarcodes["SymbologyID"];
			Databar.TextFontColor = (Color)this.listfordatabarbarcodes["TextFontColor"];
			Databar.TextMarginCM = (float)this.listfordatabarbarcodes["TextMarginCM"];
			Databar.TopMarginCM = (float)this.listfordatabarbarcodes["TopMarginCM"];
            Databar.TruncatePDF417 = (bool)this.listfordatabarbarcodes["TruncatePDF417"];
			Databar.UPCESystem = (string)this.listfordatabarbarcodes["UPCESystem"];
			Databar.Width = (int)this.listfordatabarbarcodes["Width"];
			Databar.XDimensionCM = (float)this.listfordatabarbarcodes["XDimensionCM"];
			Databar.XtoYRatio = (int)this.listfordatabarbarcodes["XtoYRatio"];
            
            // Lower limits applied after loading: BarHeightCM 0.99, TopMarginCM and LeftMarginCM
            // 0.03, TextMarginCM 0.009, XDimensionCM 0.03. Example: a saved bar height of 0.5 cm
            // comes back as 0.99; larger values are kept.
            if (Databar.BarHeightCM < .99) Databar.BarHeightCM =.99f;
            if (Databar.TopMarginCM < .03) Databar.TopMarginCM = .03f;
            if (Databar.LeftMarginCM < .03) Databar.LeftMarginCM = .03f;
            if (Databar.TextMarginCM < .009) Databar.TextMarginCM = .009f;
            if (Databar.XDimensionCM < .03) Databar.XDimensionCM = .03f;

		}

		/// <summary>
		/// Keyed by linear control property names; written just before saving and read back by
		/// GetLinearProperties during restore.
		/// </summary>
		Constraint.LinkedList<string, object> listforlinearbarcode = new Constraint.LinkedList<string, object>();
		/// <summary>
		/// Captures the linear encoder's settings by key, for GetLinearProperties to read back by
		/// the same names.
		/// </summary>
		public void SetLinearProperties()
		{
			listforlinearbarcode.AddHead("BackColor",this.Linear_Barcode.BackColor);
			listforlinearbarcode.AddHead("BarHeightCM",this.Linear_Barcode.BarHeightCM);
			listforlinearbarcode.AddHead("CaptionAbove",	 this.Linear_Barcode.CaptionAbove);
			listforlinearbarcode.AddHead("CaptionBelow",this.Linear_Barcode.CaptionBelow);
			listforlinearbarcode.AddHead("CaptionBottomAlignment",this.Linear_Barcode.CaptionBottomAlignment);
			listforlinearbarcode.AddHead("CaptionBottomColor",this.Linear_Barcode.CaptionBottomColor);
			listforlinearbarcode.AddHead("CaptionBottomSpace", this.Linear_Barcode.CaptionBottomSpace);
			listforlinearbarcode.AddHead("CaptionFontAbove", this.Linear_Barcode.CaptionFontAbove);
			listforlinearbarcode.AddHead("CaptionFontBelow", this.Linear_Barcode.CaptionFontBelow);
			listforlinearbarcode.AddHead("CaptionTopAlignment",this.Linear_Barcode.CaptionTopAlignment);
			listforlinearbarcode.AddHead("CaptionTopColor",this.Linear_Barcode.CaptionTopColor);
			listforlinearbarcode.AddHead("CaptionTopSpace",this.Linear_Barcode.CaptionTopSpace);
			listforlinearbarcode.AddHead("CharacterGrouping",this.Linear_Barcode.CharacterGrouping);
			listforlinearbarcode.AddHead("Code128Set",this.Linear_Barcode.Code128Set);
			listforlinearbarcode.AddHead("DataToEncode",this.Linear_Barcode.DataToEncode);
			listforlinearbarcode.AddHead("Font",this.Linear_Barcode.Font);
			listforlinearbarcode.AddHead("ShowText",this.Linear_Barcode.ShowText);
			listforlinearbarcode.AddHead("ShowTextLocation", this.Linear_Barcode.ShowTextLocation);
			listforlinearbarcode.AddHead("SuppSeparationCM",this.Linear_Barcode.SuppSeparationCM);
			listforlinearbarcode.AddHead("SymbologyID",this.Linear_Barcode.SymbologyID);
			listforlinearbarcode.AddHead("TextFontColor",this.Linear_Barcode.TextFontColor);
			listforlinearbarcode.AddHead("TextMarginCM",this.Linear_Barcode.TextMarginCM);
			listforlinearbarcode.AddHead("TopMarginCM",this.Linear_Barcode.TopMarginCM);
			listforlinearbarcode.AddHead("UPCESystem",this.Linear_Barcode.UPCESystem);
			// The key "vALUE_Alignment" keeps the control's own member spelling, and
			// GetLinearProperties reads it with that same spelling.
			listforlinearbarcode.AddHead("vALUE_Alignment",this.Linear_Barcode.vALUE_Alignment);
			listforlinearbarcode.AddHead("WhiteBarIncrease",this.Linear_Barcode.WhiteBarIncrease);
			listforlinearbarcode.AddHead("Width",this.Linear_Barcode.Width);
			listforlinearbarcode.AddHead("XDimensionCM",this.Linear_Barcode.XDimensionCM);
			listforlinearbarcode.AddHead("RotationAngle",this.Linear_Barcode.RotationAngle);
		}

		/// <summary>
		/// The CM sizes, caption spaces, grouping and WhiteBarIncrease are cast to string here.
		/// They must be stored as strings by SetLinearProperties, or the restore stops at that
		/// line.
		/// </summary>
		public void GetLinearProperties()
		{
			Linear_Barcode.BackColor =(Color) this.listforlinearbarcode["BackColor"];
		
			Linear_Barcode.BarHeightCM = (string) this.listforlinearbarcode["BarHeightCM"];
			Linear_Barcode.CaptionAbove = (string)this.listforlinearbarcode["CaptionAbove"];
			Linear_Barcode.CaptionBelow = (string) this.listforlinearbarcode["CaptionBelow"];
			Linear_Barcode.CaptionBottomAlignment =(StringAlignment)  this.listforlinearbarcode["CaptionBottomAlignment"];
			Linear_Barcode.CaptionBottomColor = (Color) this.listforlinearbarcode["CaptionBottomColor"];
			Linear_Barcode.CaptionBottomSpace = (string) this.listforlinearbarcode["CaptionBottomSpace"];
			Linear_Barcode.CaptionFontAbove =(Font) this.listforlinearbarcode["CaptionFontAbove"];
			Linear_Barcode.CaptionFontBelow = (Font) this.listforlinearbarcode["CaptionFontBelow"];
			Linear_Barcode.CaptionTopAlignment = (StringAlignment) this.listforlinearbarcode["CaptionTopAlignment"];
			Linear_Barcode.CaptionTopColor = (Color) this.listforlinearbarcode["CaptionTopColor"];
			Linear_Barcode.CaptionTopSpace = (string) this.listforlinearbarcode["CaptionTopSpace"];
			Linear_Barcode.CharacterGrouping = (string) this.listforlinearbarcode["CharacterGrouping"];
			Linear_Barcode.Code128Set =(LinearBarCode.Barcode.Code128CharacterSets) this.listforlinearbarcode["Code128Set"];
			Linear_Barcode.DataToEncode = (string) this.listforlinearbarcode["DataToEncode"];
			Linear_Barcode.Font = (Font)this.listforlinearbarcode["Font"];
			Linear_Barcode.ShowText = (bool) this.listforlinearbarcode["ShowText"];
			Linear_Barcode.ShowTextLocation = (LinearBarCode.Barcode.HRTextPositions)  this.listforlinearbarcode["ShowTextLocation"];
			Linear_Barcode.SuppSeparationCM =  (string)this.listforlinearbarcode["SuppSeparationCM"];
			Linear_Barcode.SymbologyID =(LinearBarCode.Barcode.Symbologies)   this.listforlinearbarcode["SymbologyID"];
			Linear_Barcode.TextFontColor = (Color) this.listforlinearbarcode["TextFontColor"];
			Linear_Barcode.TextMarginCM =  (string)this.listforlinearbarcode["TextMarginCM"];
			Linear_Barcode.TopMarginCM =  (string)this.listforlinearbarcode["TopMarginCM"];
			Linear_Barcode.UPCESystem  = (string) this.listforlinearbarcode["UPCESystem"];
			Linear_Barcode.vALUE_Alignment = (StringAlignment) this.listforlinearbarcode["vALUE_Alignment"];
			Linear_Barcode.WhiteBarIncrease =(string)  this.listforlinearbarcode["WhiteBarIncrease"];
			// Width is the one linear size read back as int, so SetLinearProperties must store the
			// control's Width as a boxed int.
			Linear_Barcode.Width =  (int)this.listforlinearbarcode["Width"];
			Linear_Barcode.XDimensionCM = (string) this.listforlinearbarcode["XDimensionCM"];
			Linear_Barcode.RotationAngle = (LinearBarCode.Barcode.RotationAngles)  this.listforlinearbarcode["RotationAngle"];
		}

		Constraint.LinkedList<string, object> listforaztecbarcodes = new Constraint.LinkedList<string, object>();
		/// <summary>
		/// Captures the Aztec encoder's settings; TopMarginCM is not among them.
		/// </summary>
		public void SetaztecProperties()
		{
			listforaztecbarcodes.AddHead("ApplyTilde",this.AztecBarcode.ApplyTilde);
			listforaztecbarcodes.AddHead("BackColor",this.AztecBarcode.BackColor);
			
			listforaztecbarcodes.AddHead("CaptionAbove",this.AztecBarcode.CaptionAbove);
			listforaztecbarcodes.AddHead("CaptionBelow",this.AztecBarcode.CaptionBelow);
			listforaztecbarcodes.AddHead("CaptionBottomAlignment",this.AztecBarcode.CaptionBottomAlignment);
			listforaztecbarcodes.AddHead("CaptionBottomColor",this.AztecBarcode.CaptionBottomColor);
			listforaztecbarcodes.AddHead("CaptionBottomSpace",this.AztecBarcode.CaptionBottomSpace);
			listforaztecbarcodes.AddHead("CaptionFontAbove",this.AztecBarcode.CaptionFontAbove);
			listforaztecbarcodes.AddHead("CaptionFontBelow",this.AztecBarcode.CaptionFontBelow);
			listforaztecbarcodes.AddHead("CaptionTopAlignment",this.AztecBarcode.CaptionTopAlignment);
			listforaztecbarcodes.AddHead("CaptionTopColor",this.AztecBarcode.CaptionTopColor);
			listforaztecbarcodes.AddHead("CaptionTopSpace",this.AztecBarcode.CaptionTopSpace);
			listforaztecbarcodes.AddHead("DataToEncode",this.AztecBarcode.DataToEncode);
			listforaztecbarcodes.AddHead("Font",this.AztecBarcode.Font);
			listforaztecbarcodes.AddHead("ForeColor",this.AztecBarcode.ForeColor);
			listforaztecbarcodes.AddHead("Height",this.AztecBarcode.Height);
			listforaztecbarcodes.AddHead("ImeMode",this.AztecBarcode.ImeMode);
			listforaztecbarcodes.AddHead("LeftMarginCM",this.AztecBarcode.LeftMarginCM);
			listforaztecbarcodes.AddHead("NumberOfSymbols",this.AztecBarcode.NumberOfSymbols);
			listforaztecbarcodes.AddHead("Resolution",this.AztecBarcode.Resolution);
			listforaztecbarcodes.AddHead("RotationAngle",this.AztecBarcode.RotationAngle);
			listforaztecbarcodes.AddHead("Width",this.AztecBarcode.Width);
			listforaztecbarcodes.AddHead("XDimensionCM",this.AztecBarcode.XDimensionCM);
		}

		/// <summary>
		/// CaptionAbove is always "DEMO" after a restore; the saved caption is ignored.
		/// </summary>
		public void GetaztecProperties()
		{
			AztecBarcode.ApplyTilde = (bool) this.listforaztecbarcodes["ApplyTilde"];
			AztecBarcode.BackColor = (Color)this.listforaztecbarcodes["BackColor"];

			AztecBarcode.CaptionAbove = "DEMO"; 
			AztecBarcode.CaptionBelow = (string)this.listforaztecbarcodes["CaptionBelow"];
			AztecBarcode.CaptionBottomAlignment = (StringAlignment)this.listforaztecbarcodes["CaptionBottomAlignment"];
			AztecBarcode.CaptionBottomColor = (Color)this.listforaztecbarcodes["CaptionBottomColor"];
			AztecBarcode.CaptionBottomSpace = (string)this.listforaztecbarcodes["CaptionBottomSpace"];
			AztecBarcode.CaptionFontAbove = (Font)this.listforaztecbarcodes["CaptionFontAbove"];
			AztecBarcode.CaptionFontBelow = (Font)this.listforaztecbarcodes["CaptionFontBelow"];
			AztecBarcode.CaptionTopAlignment = (StringAlignment)this.listforaztecbarcodes["CaptionTopAlignment"];
			AztecBarcode.CaptionTopColor = (Color)this.listforaztecbarcodes["CaptionTopColor"];
			AztecBarcode.CaptionTopSpace = (string)this.listforaztecbarcodes["CaptionTopSpace"];
			AztecBarcode.DataToEncode = (string)this.listforaztecbarcodes["DataToEncode"];
			AztecBarcode.Font = (Font)this.listforaztecbarcodes["Font"];
			AztecBarcode.ForeColor = (Color)this.listforaztecbarcodes["ForeColor"];
			// Height, NumberOfSymbols and Width are unboxed as int, and ImeMode as the ImeMode
			// enum. The values stored by SetaztecProperties must have exactly those types.
			AztecBarcode.Height = (int)this.listforaztecbarcodes["Height"];
			AztecBarcode.ImeMode = (ImeMode)this.listforaztecbarcodes["ImeMode"];
			AztecBarcode.LeftMarginCM = (string)this.listforaztecbarcodes["LeftMarginCM"];
			AztecBarcode.NumberOfSymbols = (int)this.listforaztecbarcodes["NumberOfSymbols"];
			AztecBarcode.Resolution = (IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.Resolutions)this.listforaztecbarcodes["Resolution"];
			AztecBarcode.RotationAngle = (IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles)this.listforaztecbarcodes["RotationAngle"];
			AztecBarcode.Width = (int)this.listforaztecbarcodes["Width"];
			AztecBarcode.XDimensionCM = (string)this.listforaztecbarcodes["XDimensionCM"];
		}

		Constraint.LinkedList<string, object> listforDatamatrixbarrcodes = new Constraint.LinkedList<string, object>();
		/// <summary>
		/// Captures the DataMatrix settings under the control's property names, including
		/// TopMarginCM, for GetDatamatrixProperties to apply after loading.
		/// </summary>
		public void SetDatamatrixProperties()
		{
			listforDatamatrixbarrcodes.AddHead("ApplyTilde",this.DataMatrixBarcode.ApplyTilde);
			listforDatamatrixbarrcodes.AddHead("BackColor",this.DataMatrixBarcode.BackColor);
			
			listforDatamatrixbarrcodes.AddHead("CaptionAbove",this.DataMatrixBarcode.CaptionAbove);
			listforDatamatrixbarrcodes.AddHead("CaptionBelow",this.DataMatrixBarcode.CaptionBelow);
			listforDatamatrixbarrcodes.AddHead("CaptionBottomAlignment",this.DataMatrixBarcode.CaptionBottomAlignment);
			listforDatamatrixbarrcodes.AddHead("CaptionBottomColor",this.DataMatrixBarcode.CaptionBottomColor);
			listforDatamatrixbarrcodes.AddHead("CaptionBottomSpace",this.DataMatrixBarcode.CaptionBottomSpace);
			listforDatamatrixbarrcodes.AddHead("CaptionFontAbove",this.DataMatrixBarcode.CaptionFontAbove);
			listforDatamatrixbarrcodes.AddHead("CaptionFontBelow",this.DataMatrixBarcode.CaptionFontBelow);
			listforDatamatrixbarrcodes.AddHead("CaptionTopAlignment",this.DataMatrixBarcode.CaptionTopAlignment);
			listforDatamatrixbarrcodes.AddHead("CaptionTopColor",this.DataMatrixBarcode.CaptionTopColor);
			listforDatamatrixbarrcodes.AddHead("CaptionTopSpace",this.DataMatrixBarcode.CaptionTopSpace);
			listforDatamatrixbarrcodes.AddHead("DataToEncode",this.DataMatrixBarcode.DataToEncode);
			listforDatamatrixbarrcodes.AddHead("Font",this.DataMatrixBarcode.Font);
			listforDatamatrixbarrcodes.AddHead("ForeColor",this.DataMatrixBarcode.ForeColor);
			listforDatamatrixbarrcodes.AddHead("LeftMarginCM",this.DataMatrixBarcode.LeftMarginCM);
			listforDatamatrixbarrcodes.AddHead("Resolution",this.DataMatrixBarcode.Resolution);
			listforDatamatrixbarrcodes.AddHead("RotationAngle",this.DataMatrixBarcode.RotationAngle);
			listforDatamatrixbarrcodes.AddHead("TopMarginCM",this.DataMatrixBarcode.TopMarginCM);
			listforDatamatrixbarrcodes.AddHead("Width",this.DataMatrixBarcode.Width);
			listforDatamatrixbarrcodes.AddHead("XDimensionCM",this.DataMatrixBarcode.XDimensionCM);
		}

		/// <summary>
		/// Applies saved DataMatrix settings. CaptionAbove is always set to "DEMO".
		/// </summary>
		public void GetDatamatrixProperties()
		{
			DataMatrixBarcode.ApplyTilde =(bool) this.listforDatamatrixbarrcodes["ApplyTilde"];
			DataMatrixBarcode.BackColor =(Color) this.listforDatamatrixbarrcodes["BackColor"];

			DataMatrixBarcode.CaptionAbove = "DEMO";
			DataMatrixBarcode.CaptionBelow =(string)  this.listforDatamatrixbarrcodes["CaptionBelow"];
			DataMatrixBarcode.CaptionBottomAlignment =(StringAlignment)  this.listforDatamatrixbarrcodes["CaptionBottomAlignment"];
			DataMatrixBarcode.CaptionBottomColor = (Color) this.listforDatamatrixbarrcodes["CaptionBottomColor"];
			DataMatrixBarcode.CaptionBottomSpace = (string) this.listforDatamatrixbarrcodes["CaptionBottomSpace"];
			DataMatrixBarcode.CaptionFontAbove = (Font)this.listforDatamatrixbarrcodes["CaptionFontAbove"];
			DataMatrixBarcode.CaptionFontBelow = (Font)this.listforDatamatrixbarrcodes["CaptionFontBelow"];
			DataMatrixBarcode.CaptionTopAlignment = (StringAlignment) this.listforDatamatrixbarrcodes["CaptionTopAlignment"];
			DataMatrixBarcode.CaptionTopColor =(Color) this.listforDatamatrixbarrcodes["CaptionTopColor"];
			DataMatrixBarcode.CaptionTopSpace = (string) this.listforDatamatrixbarrcodes["CaptionTopSpace"];
			DataMatrixBarcode.DataToEncode = (string) this.listforDatamatrixbarrcodes["DataToEncode"];
			DataMatrixBarcode.Font = (Font)  this.listforDatamatrixbarrcodes["Font"];
			DataMatrixBarcode.ForeColor =(Color) this.listforDatamatrixbarrcodes["ForeColor"];
			DataMatrixBarcode.LeftMarginCM = (string) this.listforDatamatrixbarrcodes["LeftMarginCM"];
			DataMatrixBarcode.Resolution =(IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.Resolutions) this.listforDatamatrixbarrcodes["Resolution"];
			DataMatrixBarcode.RotationAngle =(IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode.RotationAngles)  this.listforDatamatrixbarrcodes["RotationAngle"];
			DataMatrixBarcode.TopMarginCM =(string)  this.listforDatamatrixbarrcodes["TopMarginCM"];
			DataMatrixBarcode.Width = (int)this.listforDatamatrixbarrcodes["Width"];
			DataMatrixBarcode.XDimensionCM = (string) this.listforDatamatrixbarrcodes["XDimensionCM"];
		}
		Constraint.LinkedList<string, object> listformicrbarrcodes = new Constraint.LinkedList<string, object>();
		/// <summary>
		/// Only DataToEncode, CharacterSpacing, PrintIntensity and RotationAngle are kept for MICR.
		/// Every other MICR setting starts from the control's defaults after a restore.
		/// </summary>
		public void SetMICRProperties()
		{
			listformicrbarrcodes.AddHead("DataToEncode",this.MIcrcontrol1.DataToEncode);
			listformicrbarrcodes.AddHead("CharacterSpacing", this.MIcrcontrol1.CharacterSpacing);
			listformicrbarrcodes.AddHead("PrintIntensity", this.MIcrcontrol1.PrintIntensity);
			listformicrbarrcodes.AddHead("RotationAngle",this.MIcrcontrol1.RotationAngle);
			
		}

		/// <summary>
		/// CharacterSpacing is unboxed as float, and PrintIntensity and RotationAngle as their
		/// enums. The types stored by SetMICRProperties must match.
		/// </summary>
		public void GetMICRProperties()
		{
			MIcrcontrol1.DataToEncode =(string) this.listformicrbarrcodes["DataToEncode"];
			MIcrcontrol1.CharacterSpacing =(float)  this.listformicrbarrcodes["CharacterSpacing"];
			MIcrcontrol1.PrintIntensity =(PrintCharacterIntensities)  this.listformicrbarrcodes["PrintIntensity"];
			MIcrcontrol1.RotationAngle =(RotationAngles)this.listformicrbarrcodes["RotationAngle"];
			
		}
		Constraint.LinkedList<string, object> listformaxicodebarcode = new Constraint.LinkedList<string, object>();
		/// <summary>
		/// Seven Maxicode settings are kept. Captions are not among them.
		/// </summary>
		public void SetMaxicodeProperties()
		{
			listformaxicodebarcode.AddHead("DataToEncode",this.Maxicode.DataToEncode);
			listformaxicodebarcode.AddHead("CountryCode",this.Maxicode.CountryCode);
			listformaxicodebarcode.AddHead("ZipCode",this.Maxicode.ZipCode);
			listformaxicodebarcode.AddHead("ServiceClass",this.Maxicode.ServiceClass);
			listformaxicodebarcode.AddHead("BackColor",this.Maxicode.BackColor);
			listformaxicodebarcode.AddHead("ForeColor",this.Maxicode.ForeColor);
			listformaxicodebarcode.AddHead("RotationAngle",this.Maxicode.RotationAngle);
			
		}

		/// <summary>
		/// EncodingMode is not in this list. After a restore, it is only set when
		/// SetLinearBarcodeProperties parses MMaxicodemode.
		/// </summary>
		public void GetMaxicodeProperties()
		{
			Maxicode.DataToEncode =(string) this.listformaxicodebarcode["DataToEncode" ];
			Maxicode.CountryCode = (string) this.listformaxicodebarcode["CountryCode"];
			Maxicode.ZipCode =(string)  this.listformaxicodebarcode["ZipCode"];
			Maxicode.ServiceClass =(string) this.listformaxicodebarcode["ServiceClass"];
			Maxicode.BackColor =(Color)  this.listformaxicodebarcode["BackColor"];
			Maxicode.ForeColor =(Color) this.listformaxicodebarcode["ForeColor"];
			Maxicode.RotationAngle =(IDAutomation.Windows.Forms.Maxicode.RotationAngles) this.listformaxicodebarcode["RotationAngle"];

		}
		Constraint.LinkedList<string, object> listforpdfbarcode = new Constraint.LinkedList<string, object>();
		/// <summary>
		/// Stores both the bMacroPDF* and MacroPDF* members of the PDF417 control under separate
		/// keys, and GetPDFProperties restores each of them.
		/// </summary>
		public void SetPDFProperties()
		{
			listforpdfbarcode.AddHead("DataToEncode",this.PDF417.DataToEncode);
			listforpdfbarcode.AddHead("BackColor",this.PDF417.BackColor);
			listforpdfbarcode.AddHead("bMacroPDFEnable", this.PDF417.bMacroPDFEnable);
			listforpdfbarcode.AddHead("bMacroPDFLastSegment", this.PDF417.bMacroPDFLastSegment);
			listforpdfbarcode.AddHead("CaptionAbove", this.PDF417.CaptionAbove);
			listforpdfbarcode.AddHead("CaptionBelow",this.PDF417.CaptionBelow);
			listforpdfbarcode.AddHead("CaptionBottomAlignment",this.PDF417.CaptionBottomAlignment);
			listforpdfbarcode.AddHead("CaptionBottomColor",this.PDF417.CaptionBottomColor);
			listforpdfbarcode.AddHead("CaptionBottomSpace",this.PDF417.CaptionBottomSpace);
			listforpdfbarcode.AddHead("CaptionFontAbove",this.PDF417.CaptionFontAbove);
			listforpdfbarcode.AddHead("CaptionFontBelow",this.PDF417.CaptionFontBelow);
			listforpdfbarcode.AddHead("CaptionTopAlignment",this.PDF417.CaptionTopAlignment);
			listforpdfbarcode.AddHead("CaptionTopColor",this.PDF417.CaptionTopColor);
			listforpdfbarcode.AddHead("CaptionTopSpace",this.PDF417.CaptionTopSpace);
			listforpdfbarcode.AddHead("Font",this.PDF417.Font);
			listforpdfbarcode.AddHead("ForeColor",this.PDF417.ForeColor);
			listforpdfbarcode.AddHead("Height",this.PDF417.Height);
			listforpdfbarcode.AddHead("iMacroPDFFileID",this.PDF417.iMacroPDFFileID);
			listforpdfbarcode.AddHead("iMacroPDFSegmentIndex",this.PDF417.iMacroPDFSegmentIndex);
			listforpdfbarcode.AddHead("LeftMarginCM",this.PDF417.LeftMarginCM);
			listforpdfbarcode.AddHead("MacroPDFEnable", this.PDF417.MacroPDFEnable);
			listforpdfbarcode.AddHead("MacroPDFFileID",this.PDF417.MacroPDFFileID);
			listforpdfbarcode.AddHead("MacroPDFLastSegment", this.PDF417.MacroPDFLastSegment);
			listforpdfbarcode.AddHead("MacroPDFSegmentIndex", this.PDF417.MacroPDFSegmentIndex);
			listforpdfbarcode.AddHead("PDFColumns",this.PDF417.PDFColumns);
			listforpdfbarcode.AddHead("PDFErrorCorrectionLevel", this.PDF417.PDFErrorCorrectionLevel);
			listforpdfbarcode.AddHead("PDFMode",this.PDF417.PDFMode);
			listforpdfbarcode.AddHead("PDFRows",this.PDF417.PDFRows);
			listforpdfbarcode.AddHead("Resolution",this.PDF417.Resolution);
			listforpdfbarcode.AddHead("RotationAngle",this.PDF417.RotationAngle);
			listforpdfbarcode.AddHead("TopMarginCM",this.PDF417.TopMarginCM);
			
		}

		/// <summary>
		/// Applies saved PDF417 settings. CaptionAbove is always set to "DEMO".
		/// PDFErrorCorrectionLevel is read back as int, so the stored value must be a boxed int.
		/// </summary>
		public void GetPDFProperties()
		{
			PDF417.DataToEncode = (string) this.listforpdfbarcode["DataToEncode"];
			PDF417.BackColor = (Color) this.listforpdfbarcode["BackColor"];
			PDF417.bMacroPDFEnable =(bool)  this.listforpdfbarcode["bMacroPDFEnable"];
			PDF417.bMacroPDFLastSegment =(bool)  this.listforpdfbarcode["bMacroPDFLastSegment"];

			PDF417.CaptionAbove ="DEMO";
			PDF417.CaptionBelow = (string) this.listforpdfbarcode["CaptionBelow"];
			PDF417.CaptionBottomAlignment =(StringAlignment)  this.listforpdfbarcode["CaptionBottomAlignment"];
			PDF417.CaptionBottomColor =(Color)  this.listforpdfbarcode["CaptionBottomColor"];
			PDF417.CaptionBottomSpace = (string)this.listforpdfbarcode["CaptionBottomSpace"];
			PDF417.CaptionFontAbove =(Font)this.listforpdfbarcode["CaptionFontAbove"];
			PDF417.CaptionFontBelow = (Font)this.listforpdfbarcode["CaptionFontBelow"];
			PDF417.CaptionTopAlignment =(StringAlignment)  this.listforpdfbarcode["CaptionTopAlignment"];
			PDF417.CaptionTopColor =(Color)  this.listforpdfbarcode["CaptionTopColor"];
			PDF417.CaptionTopSpace =(string)  this.listforpdfbarcode["CaptionTopSpace"];
			PDF417.Font =(Font)  this.listforpdfbarcode["Font"];
			PDF417.ForeColor =(Color)  this.listforpdfbarcode["ForeColor"];
			PDF417.Height = (int)this.listforpdfbarcode["Height"];
			PDF417.iMacroPDFFileID = (int)this.listforpdfbarcode["iMacroPDFFileID"];
			PDF417.iMacroPDFSegmentIndex = (int)this.listforpdfbarcode["iMacroPDFSegmentIndex"];
			PDF417.LeftMarginCM = (string)this.listforpdfbarcode["LeftMarginCM"];
			PDF417.MacroPDFEnable = (bool)this.listforpdfbarcode["MacroPDFEnable"];
			PDF417.MacroPDFFileID = (int)this.listforpdfbarcode["MacroPDFFileID"];
			PDF417.MacroPDFLastSegment = (bool)this.listforpdfbarcode["MacroPDFLastSegment"];
			PDF417.MacroPDFSegmentIndex= (int)this.listforpdfbarcode["MacroPDFSegmentIndex"];
			PDF417.PDFColumns= (int)this.listforpdfbarcode["PDFColumns"];
			PDF417.PDFErrorCorrectionLevel= (int)this.listforpdfbarcode["PDFErrorCorrectionLevel"];
			PDF417.PDFMode =(IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.PDF417Modes)  this.listforpdfbarcode["PDFMode"];
			PDF417.PDFRows= (int)this.listforpdfbarcode["PDFRows"];
			PDF417.Resolution =(IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.Resolutions) this.listforpdfbarcode["Resolution"];
			PDF417.RotationAngle =(IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode.RotationAngles) this.listforpdfbarcode["RotationAngle"];
			PDF417.TopMarginCM =(string)this.listforpdfbarcode["TopMarginCM"];

		}
		Constraint.LinkedList<string, object> listforQrbarcode = new Constraint.LinkedList<string, object>();
		/// <summary>
		/// Captures the QR settings. Unlike PDF417, this list stores no Height or Width.
		/// </summary>
		public void SetQRProperties()
		{
			listforQrbarcode.AddHead("DataToEncode",this.QRCODE1.DataToEncode);
			listforQrbarcode.AddHead("BackColor",this.QRCODE1.BackColor);
			
			listforQrbarcode.AddHead("ForeColor", this.QRCODE1.ForeColor);
			listforQrbarcode.AddHead("CaptionAbove", this.QRCODE1.CaptionAbove);
			listforQrbarcode.AddHead("CaptionBelow",this.QRCODE1.CaptionBelow);
			listforQrbarcode.AddHead("CaptionBottomAlignment",this.QRCODE1.CaptionBottomAlignment);
			listforQrbarcode.AddHead("CaptionBottomColor",this.QRCODE1.CaptionBottomColor);
			listforQrbarcode.AddHead("CaptionBottomSpace",this.QRCODE1.CaptionBottomSpace);
			listforQrbarcode.AddHead("CaptionFontAbove",this.QRCODE1.CaptionFontAbove);
			listforQrbarcode.AddHead("CaptionFontBelow",this.QRCODE1.CaptionFontBelow);
			listforQrbarcode.AddHead("CaptionTopAlignment",this.QRCODE1.CaptionTopAlignment);
			listforQrbarcode.AddHead("CaptionTopColor",this.QRCODE1.CaptionTopColor);
			listforQrbarcode.AddHead("CaptionTopSpace",this.QRCODE1.CaptionTopSpace);
			listforQrbarcode.AddHead("Font",this.QRCODE1.Font);
			listforQrbarcode.AddHead("LeftMarginCM",this.QRCODE1.LeftMarginCM);
			listforQrbarcode.AddHead("Resolution",this.QRCODE1.Resolution);
			listforQrbarcode.AddHead("RotationAngle",this.QRCODE1.RotationAngle);
			listforQrbarcode.AddHead("TopMarginCM",this.QRCODE1.TopMarginCM);
			listforQrbarcode.AddHead("XDimensionCM",this.QRCODE1.XDimensionCM);
			
		}

		/// <summary>
		/// Applies saved QR settings. CaptionAbove is always set to "DEMO".
		/// </summary>
		public void GetQRProperties()
		{
			QRCODE1.DataToEncode = (string) this.listforQrbarcode["DataToEncode"];
			QRCODE1.BackColor = (Color)this.listforQrbarcode["BackColor"];

			QRCODE1.ForeColor = (Color)this.listforQrbarcode["ForeColor"]; 
			QRCODE1.CaptionAbove = "DEMO";
			QRCODE1.CaptionBelow = (string)this.listforQrbarcode["CaptionBelow"];
			QRCODE1.CaptionBottomAlignment = (StringAlignment)this.listforQrbarcode["CaptionBottomAlignment"];
			QRCODE1.CaptionBottomColor = (Color)this.listforQrbarcode["CaptionBottomColor"];
			QRCODE1.CaptionBottomSpace = (string)this.listforQrbarcode["CaptionBottomSpace"];
			QRCODE1.CaptionFontAbove = (Font)this.listforQrbarcode["CaptionFontAbove"];
			QRCODE1.CaptionFontBelow = (Font)this.listforQrbarcode["CaptionFontBelow"];
			QRCODE1.CaptionTopAlignment = (StringAlignment)this.listforQrbarcode["CaptionTopAlignment"];
			QRCODE1.CaptionTopColor = (Color)this.listforQrbarcode["CaptionTopColor"];
			QRCODE1.CaptionTopSpace = (string)this.listforQrbarcode["CaptionTopSpace"];
			QRCODE1.Font = (Font)this.listforQrbarcode["Font"];
			QRCODE1.LeftMarginCM = (string)this.listforQrbarcode["LeftMarginCM"];
			QRCODE1.Resolution = (IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.Resolutions)this.listforQrbarcode["Resolution"];
			QRCODE1.RotationAngle = (IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode.RotationAngles)this.listforQrbarcode["RotationAngle"];
			QRCODE1.TopMarginCM = (string)this.listforQrbarcode["TopMarginCM"];
			QRCODE1.XDimensionCM = (string)this.listforQrbarcode["XDimensionCM"];
		}

		#endregion

		/// <summary>
		/// Copies the stored settings into the encoder controls: mostly the linear one, plus the
		/// Aztec, DataMatrix, Maxicode, QR, PDF417 and Databar captions. A control keeps its
		/// earlier settings until this runs, so images taken from a control before this call show
		/// the old settings.
		/// </summary>
		internal void SetLinearBarcodeProperties()
		{

			// The designer value replaces whatever DataToEncode a print run left in the linear
			// control.
			Linear_Barcode.DataToEncode = this.Value;
		
		
			// The header, footer and value fonts become the control's caption and text fonts
			// before the rotation and size settings are applied.
			Linear_Barcode.CaptionFontAbove = Barcodeheaderfont;
			Linear_Barcode.CaptionFontBelow = Barcodefooterfont;
			Linear_Barcode.Font = Barcodevaluefont;
			Linear_Barcode.BackColor = BarBackColor;
	
			Linear_Barcode.CaptionTopColor = BarheaderColor;
			Linear_Barcode.CaptionBottomColor = BarfooterColor;
			Linear_Barcode.ForeColor = BarForeColor;
			Linear_Barcode.TextFontColor = BarValueColor;

			// Only "0", "90", "180" and "270" change the rotation. Any other value, including
			// null, leaves it as it was.
			switch (this.Barcodeangle)
			{
				case "0":
					
					Linear_Barcode.RotationAngle = LinearBarCode.Barcode.RotationAngles.Normal;
					break ;

				case "90":
					Linear_Barcode.RotationAngle = LinearBarCode.Barcode.RotationAngles.Rotate90;
					break ;

				case "180":
					Linear_Barcode.RotationAngle = LinearBarCode.Barcode.RotationAngles.Rotate180;
					break ;

				case "270":
					Linear_Barcode.RotationAngle = LinearBarCode.Barcode.RotationAngles.Rotate270;
					break ;
				
					
			}

			// The header text in Barcodeheader is not passed on. CaptionAbove is set to "DEMO"
			// here and again when _hideheader is true.
			Linear_Barcode.CaptionAbove = "DEMO";
			Linear_Barcode.CaptionBelow = Barcodefooter;

			try
			{
				// A null string converts to 0. Text that is not an integer throws, the catch
				// ignores it, and the previous Height stays. Width below follows the same rule.
				Linear_Barcode.Height = System.Convert.ToInt32(Barcodeheight);
			}
			catch
			{
			}

			try
			{
				Linear_Barcode.Width = System.Convert.ToInt32( Barcodewidth);
			}
			catch
			{
			}


			// The margin strings pass through unparsed. A null margin is handed to the control as
			// null.
			Linear_Barcode.TopMarginCM = Barcodetopmargin;
			Linear_Barcode.LeftMarginCM = Barcodeleftmargin;
			Linear_Barcode.TextMarginCM = Barcodevaluemargin;
			Linear_Barcode.CaptionTopSpace = Barcodeheadermargin;
			Linear_Barcode.CaptionBottomSpace = Barcodefootermargin;

			// Several names share one encoder symbology. ISBN 13 uses EAN13; ITF-14 and both USPS
			// label types use interleaved 2 of 5; LOGMARS uses Code 39 full ASCII; Standard 2 of 5
			// uses industrial; UCC/EAN-128 uses Code 128 with the automatic set. What sets these
			// apart lives only in validate_Linear. Names not listed leave SymbologyID unchanged.
			switch (this.Barcode_Symbology)
			{
					// linear font
				case "Codabar Font":
					Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Codabar;
							break;
						case "Code 11 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code11;
							break;
						// The Code 128 names also set Code128Set. Other names leave Code128Set as
						// it was, which is harmless there because their symbology is not Code 128.
						case "Code 128 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
							Linear_Barcode.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.Code128SetAuto;
							break;
						case "Code 128 SET A Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
							Linear_Barcode.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.Code128SetA;
							break;
						case "Code 128 SET B Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
							Linear_Barcode.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.Code128SetB;
							break;
						case "Code 128 SET C Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
							Linear_Barcode.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.Code128SetC;
							break;
						case "Code 39 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code39_Standard;
							break;
						case "Code 93 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code93;
							break;
						case "Code39 Full ASCII Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code39_FullASCII;
							break;
						case "EAN13 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.EAN13;
							break;
						case "EAN8 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.EAN8;
							break;
						case "Industrial 2 of 5 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code2of5Industrial;
							break;
						case "Interleaved 2 of 5 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code2of5Interleaved;
							break;
						case "ISBN 13 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.EAN13;
							break;
						case "ITF-14 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code2of5Interleaved;
							break;
						case "LOGMARS Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code39_FullASCII;
							break;
						case "MSI Plessey Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.MSIPlessey;
							break;
						case "Planet Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Planet;
							break;
						case "Postnet Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Postnet;
							break;
						case "Standard 2 of 5 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code2of5Industrial;
							break;
						case "Telepen":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Telepen;
							break;
						case "UCC/EAN-128 Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code128;
							Linear_Barcode.Code128Set = LinearBarCode.Barcode.Code128CharacterSets.Code128SetAuto;
							break;
						case "UPCA Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.UPCA;
							break;
						case "UPCE Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.UPCE;
							break;
						case "USPS Sack Label Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code2of5Interleaved;
							break;
						case "USPS Tray Label Font":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code2of5Interleaved;
							break;
						case "USS-93":
							Linear_Barcode.SymbologyID = LinearBarCode.Barcode.Symbologies.Code93_FullASCII;
							break;
				}

				if (this._hideheader)
				{
					Linear_Barcode.CaptionAbove = "DEMO";
				}
				// Runs after CaptionBelow was set from Barcodefooter above, so hiding the footer
				// wins over any footer text.
				if (this._hideFooter)
				{
					Linear_Barcode.CaptionBelow = "";
				}
				// Only "Center", "Far" and "Near" set the alignment. Any other value, including
				// null, leaves the control's alignment as it was. The header switch below follows
				// the same rule.
				switch (this._footeralignment)
				{
					case "Center":

						Linear_Barcode.CaptionBottomAlignment = StringAlignment.Center;
						break;

					case "Far":

						Linear_Barcode.CaptionBottomAlignment = StringAlignment.Far;
						break;

					case "Near":

						Linear_Barcode.CaptionBottomAlignment = StringAlignment.Near;
						break;
				}
				switch (this._headeralignment)
				{
					case "Center":

						Linear_Barcode.CaptionTopAlignment = StringAlignment.Center;
						break;

					case "Far":
						Linear_Barcode.CaptionTopAlignment = StringAlignment.Far;
						break;
					case "Near":
						Linear_Barcode.CaptionTopAlignment = StringAlignment.Near;
						break;
				}
				// Null settings leave the control's bearer bars and character grouping as they
				// were.
				if (this.BearerVertical != null) Linear_Barcode.BearerBarVertical = this.BearerVertical;

			if (this.Bearer_Horizon != null)    Linear_Barcode.BearerBarHorizontal = this.Bearer_Horizon;
			if (this.Character_Grouping != null) Linear_Barcode.CharacterGrouping = this.Character_Grouping;
			// Both checksum flags are copied on every call, so the control always matches the
			// saved settings.
			Linear_Barcode.CheckCharacter = Barcodeaddchecksum;
			Linear_Barcode.CheckCharacterInText = Barcodeshowchecksum;

			// The Aztec designer value replaces any DataToEncode a print run left in the Aztec
			// control.
			this.AztecBarcode.DataToEncode = this.AztecValue;

			this.AztecBarcode.CaptionAbove = "DEMO";
			this.AztecBarcode.CaptionBelow = this.AztecFooter;

			this.AztecBarcode.LeftMarginCM = this.AztecBarcodeleftmargin;

			// One value feeds both the Aztec top margin and the header caption space.
			this.AztecBarcode.TopMarginCM = this.AztecBarcodetopmargin;
			this.AztecBarcode.CaptionTopSpace = this.AztecBarcodetopmargin;
			this.AztecBarcode.CaptionBottomSpace = this.AztecBarcodefootermargin;
			// This conversion is outside any try. A string that is not an integer throws out of
			// this method and skips every setting after it; null gives 0.
			this.AztecBarcode.NumberOfSymbols = System.Convert.ToInt32(this.Aztec_Number_of_Symbols);

			// Same rule as Barcodeangle: only "0", "90", "180" and "270" change the Aztec
			// rotation, and any other value keeps the current one. "180" maps to the member named
			// Rotation180.
			switch (this.Aztec_Orientation)
			{
				case "0":

					this.AztecBarcode.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Normal;
					break ;

				case "90":
					this.AztecBarcode.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Rotate90;
					break ;

				case "180":
					this.AztecBarcode.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Rotation180;
					break ;

				case "270":
					this.AztecBarcode.RotationAngle = IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode.RotationAngles.Rotate270;
					break ;
				
					
			}

			// Runs after CaptionBelow was set from AztecFooter, so the hide flag clears any footer
			// text.
			if (this.AztecHidebarcodeFooter) this.AztecBarcode.CaptionBelow = "";
			if (this.AztecHidebarcodeheader) this.AztecBarcode.CaptionAbove = "DEMO";

			// XDimensionCM is passed as text, including null when aztec_xdimention was never set.
			this.AztecBarcode.XDimensionCM = this.aztec_xdimention;

			// The int level goes straight to the control with no range check here.
			this.AztecBarcode.ErrorCorrectionLevel = this.Aztec_Ec_Level;

			// DataMatrix gets only caption settings in this method. Its data and sizes come from
			// the restored list or from direct use of DataMatrixBarcode.
			this.DataMatrixBarcode.CaptionAbove = "DEMO";
			this.DataMatrixBarcode.CaptionBelow = this.DDatamatrix_Footer;
			if (this.DDatamatrix_Hide_Header) this.DataMatrixBarcode.CaptionAbove = "DEMO";
			if (this.DDatamatrix_Hide_Footer) this.DataMatrixBarcode.CaptionBelow = "";

			// MaxiCode captions are fixed: "DEMO" above and empty below. The footer and hide
			// settings are not applied to this control.
			this.Maxicode.CaptionAbove = "DEMO";
			this.Maxicode.CaptionBelow = "";
			this.Maxicode.CountryCode = this.MMaxicode_Country_Code;
			this.Maxicode.ServiceClass = this.MMaxicode_Service_Class;
			// Enum.Parse without the ignore-case flag needs the exact member name. Example:
			// "Mode2" parses, while "mode2" throws and stops this method before the QR, PDF417 and
			// Databar settings below.
			this.Maxicode.EncodingMode = (IDAutomation.Windows.Forms.Maxicode.EncodingModes)Enum.Parse(typeof(IDAutomation.Windows.Forms.Maxicode.EncodingModes), this.MMaxicodemode);

			// The QR footer is set first and then cleared if hidden. The header stays "DEMO"
			// either way.
			this.QRCODE1.CaptionAbove = "DEMO";
			this.QRCODE1.CaptionBelow = this.QQrcode_Footer;
			if (this.QQRCode_Hide_Footer) this.QRCODE1.CaptionBelow = "";
			if (this.QQrcode_Hide_Header) this.QRCODE1.CaptionAbove = "DEMO";

			// The PDF417 footer follows the same pattern: set from PPDF417_Footer, then cleared if
			// PPDF417_Hide_Footer is true.
			this.PDF417.CaptionAbove = "DEMO";
			this.PDF417.CaptionBelow = this.PPDF417_Footer;

			if (this.PPDF417_Hide_Footer)
			{
				this.PDF417.CaptionBelow = "";
			}
			if (this.PPDF417_Hide_Header)
			{
				this.PDF417.CaptionAbove = "DEMO";
			}
			// Only the exact, case-sensitive "Binary" selects binary mode. Anything else,
			// including null, selects text mode.
			if (this.DDatabarPDFMODE == "Binary")
				this.PDF417.PDFMode = PDF417Barcode.PDF417Modes.binary;
			else
				this.PDF417.PDFMode = PDF417Barcode.PDF417Modes.text;
			// The stored columns and rows are copied even when they are 0, their default.
			this.PDF417.PDFColumns = this.PDF417_PDFCOLUMNS;
			this.PDF417.PDFRows = this.PDF417_PDFROWS;
			// A null PDF_DATA_TO_ENCODE keeps the data the control already holds, which may be a
			// value left by a print run.
			if (this.PDF_DATA_TO_ENCODE != null)
				this.PDF417.DataToEncode = this.PDF_DATA_TO_ENCODE;
			// The int error correction level goes straight to PDF417. GetPDFProperties restores
			// the same member through an int cast.
			this.PDF417.PDFErrorCorrectionLevel = this.PDF417_PDFECLEVEL;

			// Databar receives only its caption here. Its other settings come from the list that
			// GetDatabarProperties restored, or from direct use of the Databar property.
			Databar1.CaptionAbove = "DEMO";
		}

	}
}
