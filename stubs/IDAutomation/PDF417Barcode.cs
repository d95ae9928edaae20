// Stand-in for the outside barcode library (IDAutomation PDF417 control), which cannot be had here.
// Enum members the project spells several ways share one value.
using System.Drawing;
using IDAutomation.StandIn;

namespace IDAutomation.Windows.Forms.PDF417Barcode
{
	public class PDF417Barcode : BarcodeControl
	{
		public enum Resolutions { }

		public enum RotationAngles
		{
			NoRotation = 0, Rotation0 = 0,
			Rotate90Degrees = 90, Rotation90 = 90,
			Rotate180Degrees = 180, Rotation180 = 180,
			Rotate270Degrees = 270, Rotation270 = 270,
		}

		public enum PDF417Modes
		{
			Text = 0, text = 0,
			Binary = 1, binary = 1,
		}

		public Resolutions Resolution { get; set; }
		public RotationAngles RotationAngle { get; set; }
		public PDF417Modes PDFMode { get; set; }
		/// <summary>0-8; a value outside gives ZXing's default level.</summary>
		public int PDFErrorCorrectionLevel { get; set; } = 2;
		/// <summary>Data columns (0 = automatic).</summary>
		public int PDFColumns { get; set; }
		/// <summary>Rows (0 = automatic).</summary>
		public int PDFRows { get; set; }
		/// <summary>Row height as a multiple of the X-dimension.</summary>
		public double XtoYRatio { get; set; } = 3;
		public bool Truncated { get; set; }
		/// <summary>Macro PDF417 fields are kept but not encoded.</summary>
		public bool MacroPDFEnable { get; set; }
		public int MacroPDFFileID { get; set; }
		public int MacroPDFSegmentIndex { get; set; }
		public bool MacroPDFLastSegment { get; set; }
		public bool bMacroPDFEnable { get { return MacroPDFEnable; } set { MacroPDFEnable = value; } }
		public bool bMacroPDFLastSegment { get { return MacroPDFLastSegment; } set { MacroPDFLastSegment = value; } }
		public int iMacroPDFFileID { get { return MacroPDFFileID; } set { MacroPDFFileID = value; } }
		public int iMacroPDFSegmentIndex { get { return MacroPDFSegmentIndex; } set { MacroPDFSegmentIndex = value; } }
		public string XDimensionCM { get; set; } = "0.03";
		public string TopMarginCM { get; set; } = "0.1";
		public string LeftMarginCM { get; set; } = "0.1";
		public string CaptionTopSpace { get; set; } = "0.05";
		public string CaptionBottomSpace { get; set; } = "0.05";

		public override Image IndependentEMF
		{
			get
			{
				var s = NewSpec("PDF417", Render.Cm(CaptionTopSpace, 0.05f), Render.Cm(CaptionBottomSpace, 0.05f));
				Render.Pdf417(s, PDFMode == PDF417Modes.Binary, PDFErrorCorrectionLevel, PDFColumns, PDFRows, Truncated, XtoYRatio,
					Render.Cm(XDimensionCM, 0.03f));
				s.MarginX = Render.Px(Render.Cm(LeftMarginCM, 0.1f));
				s.MarginY = Render.Px(Render.Cm(TopMarginCM, 0.1f));
				s.Rotation = (int)RotationAngle;
				return Render.Image(s);
			}
		}
	}
}
