// Stand-in for the outside barcode library (IDAutomation GS1 DataBar control), which cannot be had here.
// GS1 DataBar, MicroPDF417 and the 2D part of composites have no served encoder: they are drawn as
// plain stand-ins (the value in a box). Code 128, EAN/UPC and PDF417 are real symbols.
// Enum members the project spells several ways share one value.
using System.Drawing;
using System.Text.RegularExpressions;
using IDAutomation.StandIn;
using ZXing;
using ZXing.OneD;

namespace IDAutomation.Windows.Forms.Databar_Barcode.PDF417
{
	/// <summary>Levels 0-8 (Ln = Leveln); ecAuto lets the encoder choose.</summary>
	public enum ErrorCorrectionLevels
	{
		ecAuto = -1,
		L0 = 0, Level0 = 0, L1 = 1, Level1 = 1, L2 = 2, Level2 = 2, L3 = 3, Level3 = 3,
		L4 = 4, Level4 = 4, L5 = 5, Level5 = 5, L6 = 6, Level6 = 6, L7 = 7, Level7 = 7, Level8 = 8,
	}
}

namespace IDAutomation.Windows.Forms.Databar_Barcode.MicroPDF417
{
	public enum MicroPDF417_CompactionModes { Text, Binary, Numeric }
}

namespace IDAutomation.Windows.Forms.Databar_Barcode
{
	public class Databar : BarcodeControl
	{
		public enum Symbologies
		{
			RSS14 = 1, RSSStandard = 1,
			RSS14Expanded = 2, RSSExpanded = 2,
			RSS14Limited = 3, RSSLimited = 3,
			RSS14Stacked = 4, RSSStacked = 4,
			RSS14StackedOmnidirectional = 5, RSSStackedOmnidirection = 5,
			RSS14Truncated = 6, RSSTruncated = 6,
			Code128 = 7,
			EAN13 = 8,
			EAN8 = 9,
			UPCA = 10,
			UPCE = 11,
			PDF417 = 12,
			MicroPDF417 = 13,
		}

		public enum Code128CharacterSets { Automatic = 0, SetA = 1, SetB = 2, SetC = 3 }

		public enum Resolutions { }

		public enum RotationAngles
		{
			NoRotation = 0, Rotation0 = 0,
			Rotate90Degrees = 90, Rotation90 = 90, Rotate90 = 90,
			Rotate180Degrees = 180, Rotation180 = 180, UpsideDown = 180,
			Rotate270Degrees = 270, Rotation270 = 270, Rotate270 = 270,
		}

		public enum HRTextPositions
		{
			Below = 0, Bottom = 0, TextBelow = 0,
			Above = 1, Top = 1, TextAbove = 1,
		}

		public Symbologies SymbologyID { get; set; } = Symbologies.RSS14;
		public Code128CharacterSets Code128Set { get; set; }
		public Resolutions Resolution { get; set; }
		/// <summary>
		/// ResolutionCustomDPI and ResolutionPrinterToUse are only stored in this stub and nothing
		/// here reads them, whereas the library control draws at the resolution they select.
		/// </summary>
		public float ResolutionCustomDPI { get; set; } = 96;
		public string ResolutionPrinterToUse { get; set; } = "";
		public RotationAngles RotationAngle { get; set; }
		public HRTextPositions ShowTextLocation { get; set; }
		public bool ShowText { get; set; } = true;
		public bool ApplyTilde { get; set; }
		public Color TextFontColor { get; set; } = Color.Black;
		public float BarHeightCM { get; set; } = 1;
		public float XDimensionCM { get; set; } = 0.03f;
		public float TopMarginCM { get; set; } = 0.1f;
		public float LeftMarginCM { get; set; } = 0.1f;
		public float TextMarginCM { get; set; } = 0.05f;
		public float CaptionTopSpace { get; set; } = 0.05f;
		public float CaptionBottomSpace { get; set; } = 0.05f;
		public float SuppSeparationCM { get; set; } = 0.5f;
		/// <summary>Human-readable text in groups of this many characters (0 = none).</summary>
		public int CharacterGrouping { get; set; }
		public int ExpandedStackedSegments { get; set; } = 22;
		public bool IsComposite { get; set; }
		public string CompositeData { get; set; } = "";
		public bool IncludeAIinHRText { get; set; } = true;
		public bool IncludeLinkageFlaginHRText { get; set; }
		public int PDFColumns { get; set; }
		public int PDFRows { get; set; }
		public PDF417.ErrorCorrectionLevels PDFErrorCorrectionLevel { get; set; } = PDF417.ErrorCorrectionLevels.ecAuto;
		public MicroPDF417.MicroPDF417_CompactionModes PDFMode { get; set; }
		public bool TruncatePDF417 { get; set; }
		public int XtoYRatio { get; set; } = 3;
		public string UPCESystem { get; set; } = "0";

		public override Image IndependentEMF
		{
			get
			{
				var s = NewSpec("GS1 DataBar " + SymbologyID, CaptionTopSpace, CaptionBottomSpace);
				string data = ApplyTilde ? Render.Tilde(DataToEncode) : DataToEncode;
				string text = IncludeAIinHRText || data == null ? data : Regex.Replace(data, @"\(\d+\)", "");
				bool digits = data != null && Regex.IsMatch(data, "^[0-9]+$");
				s.Linear = true;
				switch (SymbologyID)
				{
					case Symbologies.Code128:
						s.Format = BarcodeFormat.CODE_128;
						var o = new Code128EncodingOptions { GS1Format = true };
						if (Code128Set != Code128CharacterSets.Automatic)
							o.ForceCodeset = (Code128EncodingOptions.Codesets)((int)Code128Set - 1); // A, B, C are 0, 1, 2 there
						s.Options = o;
						if (data != null) data = data.Replace("(", "").Replace(")", "");
						break;
					case Symbologies.EAN13: Render.EanUpc(s, BarcodeFormat.EAN_13, digits, ref data, ref text, UPCESystem); break;
					case Symbologies.EAN8: Render.EanUpc(s, BarcodeFormat.EAN_8, digits, ref data, ref text, UPCESystem); break;
					case Symbologies.UPCA: Render.EanUpc(s, BarcodeFormat.UPC_A, digits, ref data, ref text, UPCESystem); break;
					case Symbologies.UPCE: Render.EanUpc(s, BarcodeFormat.UPC_E, digits, ref data, ref text, UPCESystem); break;
					case Symbologies.PDF417:
						s.Linear = false;
						Render.Pdf417(s, PDFMode == MicroPDF417.MicroPDF417_CompactionModes.Binary, (int)PDFErrorCorrectionLevel,
							PDFColumns, PDFRows, TruncatePDF417, XtoYRatio, XDimensionCM);
						break;
					case Symbologies.MicroPDF417:
					case Symbologies.RSS14Expanded:
						s.Allowed = ".+";
						break;
					default:
						s.Allowed = "[0-9()]+";
						break;
				}
				s.Data = data;
				if (s.Linear)
				{
					s.Module = Render.Module(XDimensionCM);
					s.RowHeight = Render.Module(BarHeightCM);
				}
				if (IsComposite) s.Composite = CompositeData;
				s.MarginX = Render.Px(LeftMarginCM);
				s.MarginY = Render.Px(TopMarginCM);
				s.TextFont = Font;
				if (ShowText && s.Linear && s.Format != null)
				{
					s.Text = Render.Group(text, CharacterGrouping);
					s.TextColor = TextFontColor;
					s.TextAbove = ShowTextLocation == HRTextPositions.Above;
					s.TextMargin = Render.Px(TextMarginCM);
				}
				s.Rotation = (int)RotationAngle;
				return Render.Image(s);
			}
		}
	}
}
