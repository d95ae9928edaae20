// Stand-in for the outside barcode library (IDAutomation Data Matrix control), which cannot be had here.
// Enum members the project spells several ways share one value.
using System.Drawing;
using IDAutomation.StandIn;
using ZXing;
using ZXing.Datamatrix;
using ZXing.Datamatrix.Encoder;

namespace IDAutomation.Windows.Forms.DataMatrixBarcode
{
	public class DataMatrixBarcode : BarcodeControl
	{
		public enum Resolutions { dpi300 = 1 }

		public enum RotationAngles
		{
			NoRotation = 0, Rotation0 = 0, None = 0,
			Rotate90Degrees = 90, Rotation90 = 90, Rotate90Clockwise = 90,
			Rotate180Degrees = 180, Rotation180 = 180, Rotate180Clockwise = 180,
			Rotate270Degrees = 270, Rotation270 = 270, Rotate270Clockwise = 270,
		}

		/// <summary>The encodation the encoder starts in (ZXing's Encodation numbers; Auto lets it choose).</summary>
		public enum EncodingModes
		{
			Auto = -1, AUTO = -1, All = -1,
			ASCII = 0, Ascii = 0, Numeric = 0,
			C40 = 1, Alfanumeric = 1,
			Text = 2, TEXT = 2,
			BASE256 = 5, Base256 = 5,
		}

		/// <summary>The smallest symbol to use, as rows * 1000 + columns; a larger one is taken when the
		/// value does not fit. DataMatrixSquare and DataMatrixCustomRect only force the shape.</summary>
		public enum PreferredFormats
		{
			Auto = 0, Automatic = 0, DataMatrixAutomatic = 0,
			DataMatrixSquare = 1,
			DataMatrixCustomRect = 2,
			C10X10 = 10010, C10x10 = 10010, DataMatrixSquare10x10 = 10010,
			C12X12 = 12012, C12x12 = 12012, DataMatrixSquare12x12 = 12012,
			C14X14 = 14014, C14x14 = 14014, DataMatrixSquare14x14 = 14014,
			C16X16 = 16016, C16x16 = 16016, DataMatrixSquare16x16 = 16016,
			C18X18 = 18018, C18x18 = 18018, DataMatrixSquare18x18 = 18018,
			C20X20 = 20020, C20x20 = 20020, DataMatrixSquare20x20 = 20020,
			C22X22 = 22022, C22x22 = 22022, DataMatrixSquare22x22 = 22022,
			C24X24 = 24024, C24x24 = 24024, DataMatrixSquare24x24 = 24024,
			C26X26 = 26026, C26x26 = 26026, DataMatrixSquare26x26 = 26026,
			C32X32 = 32032, C32x32 = 32032,
			C36X36 = 36036, C36x36 = 36036,
			C40X40 = 40040, C40x40 = 40040,
			C44X44 = 44044, C44x44 = 44044,
			C48X48 = 48048, C48x48 = 48048,
			C52X52 = 52052, C52x52 = 52052,
			C64X64 = 64064, C64x64 = 64064,
			C72X72 = 72072, C72x72 = 72072,
			C80X80 = 80080, C80x80 = 80080,
			C88X88 = 88088, C88x88 = 88088,
			C96X96 = 96096, C96x96 = 96096,
			C104X104 = 104104, C104x104 = 104104,
			C120X120 = 120120, C120x120 = 120120,
			C132X132 = 132132, C132x132 = 132132,
			C144X144 = 144144, C144x144 = 144144,
			C8X18 = 8018, C8x18 = 8018, DataMatrixRect8x18 = 8018,
			C8X32 = 8032, C8x32 = 8032, DataMatrixRect8x32 = 8032,
			C12X26 = 12026, C12x26 = 12026, DataMatrixRect12x26 = 12026,
			C12X36 = 12036, C12x36 = 12036, DataMatrixRect12x36 = 12036,
			C16X36 = 16036, C16x36 = 16036,
			C16X48 = 16048, C16x48 = 16048, DataMatrixRect16x48 = 16048,
			DataMatrixRect6x10 = 6010,
			DataMatrixRect6x16 = 6016,
			DataMatrixRect6x28 = 6028,
			DataMatrixRect10x11 = 10011,
			DataMatrixRect10x24 = 10024,
			DataMatrixRect14x36 = 14036,
			DataMatrixRect14x48 = 14048,
			DataMatrixRect18x48 = 18048,
			DataMatrixRect20x36 = 20036,
			DataMatrixRect20x44 = 20044,
			DataMatrixRect22x48 = 22048,
			DataMatrixRect22x64 = 22064,
			DataMatrixRect118x16 = 118016,
		}

		/// <summary>
		/// Resolution is only stored in this stub and IndependentEMF never reads it, whereas the
		/// library control draws at the resolution it selects.
		/// </summary>
		public Resolutions Resolution { get; set; }
		public RotationAngles RotationAngle { get; set; }
		public EncodingModes EncodingMode { get; set; } = EncodingModes.Auto;
		public PreferredFormats PreferredFormat { get; set; }
		public bool ApplyTilde { get; set; }
		public string XDimensionCM { get; set; } = "0.06";
		public string TopMarginCM { get; set; } = "0.1";
		public string LeftMarginCM { get; set; } = "0.1";
		public string CaptionTopSpace { get; set; } = "0.05";
		public string CaptionBottomSpace { get; set; } = "0.05";

		public override Image IndependentEMF
		{
			get
			{
				var s = NewSpec("Data Matrix", Render.Cm(CaptionTopSpace, 0.05f), Render.Cm(CaptionBottomSpace, 0.05f));
				if (ApplyTilde) s.Data = Render.Tilde(s.Data);
				s.Format = BarcodeFormat.DATA_MATRIX;
				var o = new DatamatrixEncodingOptions { Margin = 0 };
				if (EncodingMode != EncodingModes.Auto) o.DefaultEncodation = (int)EncodingMode;
				int f = (int)PreferredFormat;
				if (f == 1) o.SymbolShape = SymbolShapeHint.FORCE_SQUARE;
				else if (f == 2) o.SymbolShape = SymbolShapeHint.FORCE_RECTANGLE;
				else if (f > 2) o.MinSize = new Dimension(f % 1000, f / 1000);
				s.Options = o;
				s.Module = Render.Module(Render.Cm(XDimensionCM, 0.06f));
				s.MarginX = Render.Px(Render.Cm(LeftMarginCM, 0.1f));
				s.MarginY = Render.Px(Render.Cm(TopMarginCM, 0.1f));
				s.Rotation = (int)RotationAngle;
				return Render.Image(s);
			}
		}
	}
}
