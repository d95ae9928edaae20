// Stand-in for the outside barcode library (IDAutomation Aztec control), which cannot be had here.
using System.Drawing;
using IDAutomation.StandIn;
using ZXing;
using ZXing.Aztec;

namespace IDAutomation.Windows.Forms.AztecBarcode
{
	public class AztecBarcode : BarcodeControl
	{
		public enum Resolutions { }

		public enum RotationAngles
		{
			Normal = 0, NoRotation = 0, Rotation0 = 0,
			Rotate90 = 90, Rotation90 = 90,
			UpsideDown = 180, Rotation180 = 180,
			Rotate270 = 270, Rotation270 = 270,
		}

		public Resolutions Resolution { get; set; }
		public RotationAngles RotationAngle { get; set; }
		public bool ApplyTilde { get; set; }
		/// <summary>Error correction in percent of the symbol (ZXing's Aztec option); 0 gives 23.</summary>
		public int ErrorCorrectionLevel { get; set; } = 23;
		/// <summary>Structured append is not drawn: one symbol is made.</summary>
		public int NumberOfSymbols { get; set; } = 1;
		public string MessageAppend { get; set; } = "";
		public bool ReaderInitialization { get; set; }
		public string XDimensionCM { get; set; } = "0.06";
		public string TopMarginCM { get; set; } = "0.1";
		public string LeftMarginCM { get; set; } = "0.1";
		public string CaptionTopSpace { get; set; } = "0.05";
		public string CaptionBottomSpace { get; set; } = "0.05";

		public override Image IndependentEMF
		{
			get
			{
				var s = NewSpec("Aztec", Render.Cm(CaptionTopSpace, 0.05f), Render.Cm(CaptionBottomSpace, 0.05f));
				if (ApplyTilde) s.Data = Render.Tilde(s.Data);
				s.Format = BarcodeFormat.AZTEC;
				s.Options = new AztecEncodingOptions { Margin = 0, ErrorCorrection = ErrorCorrectionLevel > 0 ? ErrorCorrectionLevel : 23 };
				s.Module = Render.Module(Render.Cm(XDimensionCM, 0.06f));
				s.MarginX = Render.Px(Render.Cm(LeftMarginCM, 0.1f));
				s.MarginY = Render.Px(Render.Cm(TopMarginCM, 0.1f));
				s.Rotation = (int)RotationAngle;
				return Render.Image(s);
			}
		}
	}
}
