// Stand-in for the outside barcode library (IDAutomation linear barcode control), which cannot be had here.
// Enum members the project spells several ways share one value.
using System.Drawing;
using IDAutomation.StandIn;
using ZXing;
using ZXing.Common;
using ZXing.OneD;

namespace IDAutomation.Windows.Forms.LinearBarCode { internal static class StandInNamespace { } }

namespace LinearBarCode.Databar
{
	/// <summary>Human-readable character groupings of DataBar: the group length (0 = none), as ints.</summary>
	public static class CharacterGroupings
	{
		public const int DatabarStandard = 0;
		public const int DatabarExpandStacked = 3;
		public const int DatabarExpandOmni = 4;
		public const int DatabarTruncated = 5;
	}
}

namespace LinearBarCode
{
	public class Barcode : BarcodeControl
	{
		public enum Symbologies
		{
			Codabar = 1,
			Code11 = 2,
			Code128 = 3,
			Code39 = 4, Code39_Standard = 4,
			Code39Ext = 5, Code39Ascii = 5, Code39_FullASCII = 5,
			Code93 = 6,
			Code93Ext = 7, Code93Extended = 7, Code93_FullASCII = 7,
			EAN13 = 8,
			EAN8 = 9,
			Industrial2of5 = 10, Industrial2Of5 = 10, Code2of5Industrial = 10,
			Interleaved2of5 = 11, Interleaved2Of5 = 11, Code2of5Interleaved = 11,
			MSIPlessey = 12,
			Planet = 13, PLANET = 13,
			Postnet = 14, POSTNET = 14,
			Telepen = 15,
			UPCA = 16,
			UPCE = 17,
		}

		public enum Resolutions { SCREEN_DISPLAY_96_DPI = 0 }

		public enum RotationAngles
		{
			Normal = 0, NoRotation = 0,
			Rotate90 = 90,
			Rotate180 = 180, UpsideDown = 180,
			Rotate270 = 270,
		}

		public enum Code128CharacterSets
		{
			Automatic = 0, SetAuto = 0, Code128SetAuto = 0,
			SetA = 1, Code128SetA = 1,
			SetB = 2, Code128SetB = 2,
			SetC = 3, Code128SetC = 3,
		}

		public enum HRTextPositions
		{
			Below = 0, Bottom = 0, HRBottom = 0,
			Above = 1, Top = 1,
			HRNone = 2,
		}

		public Symbologies SymbologyID { get; set; } = Symbologies.Code128;
		/// <summary>
		/// Resolution is only stored in this stub and never affects the image, whereas the library
		/// control draws at the resolution it selects.
		/// </summary>
		public Resolutions Resolution { get; set; }
		public Code128CharacterSets Code128Set { get; set; }
		public RotationAngles RotationAngle { get; set; }
		public HRTextPositions ShowTextLocation { get; set; }
		public bool ShowText { get; set; } = true;
		public bool ApplyTilde { get; set; }
		public bool CheckCharacter { get; set; } = true;
		public bool CheckCharacterInText { get; set; }
		public Color TextFontColor { get; set; } = Color.Black;
		public StringAlignment vALUE_Alignment { get; set; } = StringAlignment.Center;
		public string BarHeightCM { get; set; } = "1";
		public string XDimensionCM { get; set; } = "0.03";
		public string TopMarginCM { get; set; } = "0.1";
		public string LeftMarginCM { get; set; } = "0.1";
		public string TextMarginCM { get; set; } = "0.05";
		public string CaptionTopSpace { get; set; } = "0.05";
		public string CaptionBottomSpace { get; set; } = "0.05";
		public string BearerBarHorizontal { get; set; } = "0";
		public string BearerBarVertical { get; set; } = "0";
		/// <summary>Kept for the callers; ZXing draws wide elements at its own fixed ratio.</summary>
		public string NarrowToWideRatio { get; set; } = "2";
		public string CharacterGrouping { get; set; } = "0";
		public string SuppSeparationCM { get; set; } = "0.5";
		public string WhiteBarIncrease { get; set; } = "0";
		public string UPCESystem { get; set; } = "0";

		public override Image IndependentEMF
		{
			get
			{
				var s = NewSpec(SymbologyID.ToString(), Render.Cm(CaptionTopSpace, 0.05f), Render.Cm(CaptionBottomSpace, 0.05f));
				string data = ApplyTilde ? Render.Tilde(DataToEncode) : DataToEncode;
				string text = data;
				string check = "";
				bool digits = data != null && System.Text.RegularExpressions.Regex.IsMatch(data, "^[0-9]+$");
				switch (SymbologyID)
				{
					case Symbologies.Codabar: s.Format = BarcodeFormat.CODABAR; break;
					case Symbologies.Code128:
						s.Format = BarcodeFormat.CODE_128;
						var o = new Code128EncodingOptions();
						if (Code128Set != Code128CharacterSets.Automatic)
							o.ForceCodeset = (Code128EncodingOptions.Codesets)((int)Code128Set - 1); // A, B, C are 0, 1, 2 there
						s.Options = o;
						if (data != null)
						{
							// The library's FNC1 character (UCC/EAN-128) is ZXing's FNC1 escape.
							data = data.Replace('\u00ca', '\u00f1');
							text = text.Replace("\u00ca", "");
						}
						break;
					case Symbologies.Code39:
					case Symbologies.Code39Ext:
						s.Format = BarcodeFormat.CODE_39;
						if (CheckCharacter && data != null) check = Render.Mod43(data);
						break;
					case Symbologies.Code93: case Symbologies.Code93Ext: s.Format = BarcodeFormat.CODE_93; break;
					case Symbologies.EAN13: Render.EanUpc(s, BarcodeFormat.EAN_13, digits, ref data, ref text, UPCESystem); break;
					case Symbologies.EAN8: Render.EanUpc(s, BarcodeFormat.EAN_8, digits, ref data, ref text, UPCESystem); break;
					case Symbologies.UPCA: Render.EanUpc(s, BarcodeFormat.UPC_A, digits, ref data, ref text, UPCESystem); break;
					case Symbologies.UPCE: Render.EanUpc(s, BarcodeFormat.UPC_E, digits, ref data, ref text, UPCESystem); break;
					case Symbologies.Interleaved2of5:
						s.Format = BarcodeFormat.ITF;
						if (digits && CheckCharacter) check = Render.Mod10(data).ToString();
						if (digits && (data.Length + check.Length) % 2 == 1) text = data = "0" + data;
						break;
					case Symbologies.MSIPlessey:
						s.Format = BarcodeFormat.MSI;
						if (digits && CheckCharacter) check = Render.Luhn(data).ToString();
						break;
					case Symbologies.Code11: s.Name = "Code 11"; s.Allowed = "[0-9-]+"; break;
					case Symbologies.Telepen: s.Name = "Telepen"; s.Allowed = "[\\x00-\\x7f]+"; break;
					case Symbologies.Industrial2of5: s.Name = "2 of 5"; s.Allowed = "[0-9]+"; break;
					case Symbologies.Planet: s.Name = "Planet"; s.Allowed = "[0-9]+"; break;
					case Symbologies.Postnet: s.Name = "Postnet"; s.Allowed = "[0-9]+"; break;
				}
				s.Data = data + check;
				if (CheckCharacterInText) text += check;
				s.Linear = true;
				s.Module = Render.Module(Render.Cm(XDimensionCM, 0.03f));
				s.RowHeight = Render.Module(Render.Cm(BarHeightCM, 1f));
				s.MarginX = Render.Px(Render.Cm(LeftMarginCM, 0.1f));
				s.MarginY = Render.Px(Render.Cm(TopMarginCM, 0.1f));
				s.BearerH = s.Module * (int)Render.Cm(BearerBarHorizontal, 0);
				s.BearerV = s.Module * (int)Render.Cm(BearerBarVertical, 0);
				if (ShowText && ShowTextLocation != HRTextPositions.HRNone && s.Format != null)
				{
					s.Text = Render.Group(text, (int)Render.Cm(CharacterGrouping, 0));
					s.TextFont = Font;
					s.TextColor = TextFontColor;
					s.TextAbove = ShowTextLocation == HRTextPositions.Above;
					s.TextAlign = vALUE_Alignment;
					s.TextMargin = Render.Px(Render.Cm(TextMarginCM, 0.05f));
				}
				else s.TextFont = Font;
				s.Rotation = (int)RotationAngle;
				return Render.Image(s);
			}
		}
	}
}
