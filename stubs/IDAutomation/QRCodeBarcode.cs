// Stand-in for the outside barcode library (IDAutomation QR Code control), which cannot be had here.
// Enum members the project spells several ways share one value.
using System.Drawing;
using IDAutomation.StandIn;
using ZXing;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace IDAutomation.Windows.Forms.QRCodeBarcode
{
	public class QRCodeBarcode : BarcodeControl
	{
		public enum Resolutions { }

		public enum RotationAngles
		{
			NoRotation = 0, Rotation0 = 0, None = 0,
			Rotate90Degrees = 90, Rotation90 = 90, Rotate90Clockwise = 90,
			Rotate180Degrees = 180, Rotation180 = 180, Rotate180Clockwise = 180,
			Rotate270Degrees = 270, Rotation270 = 270, Rotate270Clockwise = 270,
		}

		/// <summary>ZXing picks the QR segment modes itself; the setting is kept.</summary>
		public enum EncodingModes
		{
			BYTE = 0, Byte = 0,
			ALPHANUMERIC = 1, Alfanumeric = 1,
			NUMERIC = 2, Numeric = 2,
		}

		public enum ErrorCorrectionLevels { L, M, Q, H }

		/// <summary>Auto (0) or the QR version 1-40 (Vnn = Standardnn). The Rnn names have their own
		/// values and leave the version to the encoder.</summary>
		public enum Versions
		{
			Auto = 0,
			V01 = 1, Standard1 = 1, V02 = 2, Standard2 = 2, V03 = 3, Standard3 = 3, V04 = 4, Standard4 = 4,
			V05 = 5, Standard5 = 5, V06 = 6, Standard6 = 6, V07 = 7, Standard7 = 7, V08 = 8, Standard8 = 8,
			V09 = 9, Standard9 = 9, V10 = 10, Standard10 = 10, V11 = 11, Standard11 = 11, V12 = 12, Standard12 = 12,
			V13 = 13, Standard13 = 13, V14 = 14, Standard14 = 14, V15 = 15, Standard15 = 15, V16 = 16, Standard16 = 16,
			V17 = 17, Standard17 = 17, V18 = 18, Standard18 = 18, V19 = 19, Standard19 = 19, V20 = 20, Standard20 = 20,
			V21 = 21, Standard21 = 21, V22 = 22, Standard22 = 22, V23 = 23, Standard23 = 23, V24 = 24, Standard24 = 24,
			V25 = 25, Standard25 = 25, V26 = 26, Standard26 = 26, V27 = 27, Standard27 = 27, V28 = 28, Standard28 = 28,
			V29 = 29, Standard29 = 29, V30 = 30, Standard30 = 30, V31 = 31, Standard31 = 31, V32 = 32, Standard32 = 32,
			V33 = 33, Standard33 = 33, V34 = 34, Standard34 = 34, V35 = 35, Standard35 = 35, V36 = 36, Standard36 = 36,
			V37 = 37, Standard37 = 37, V38 = 38, Standard38 = 38, V39 = 39, Standard39 = 39, V40 = 40, Standard40 = 40,
			R1X1 = 101, R1X2, R1X3, R1X4, R2X1, R2X2, R2X3, R2X4, R3X1, R3X2, R3X3, R3X4, R4X1, R4X2, R4X3, R4X4,
			R5X2, R5X3, R5X4, R5X5, R5X6, R5X7, R6X3, R6X4, R6X5, R6X6, R6X7, R7X3, R7X4, R7X5, R7X7,
			R8X4, R8X5, R8X6, R8X7, R9X5, R9X6, R9X7, R10X5, R10X6, R10X7,
		}

		public Resolutions Resolution { get; set; }
		public RotationAngles RotationAngle { get; set; }
		public EncodingModes EncodingMode { get; set; }
		public ErrorCorrectionLevels ErrorCorrection { get; set; } = ErrorCorrectionLevels.M;
		public Versions Version { get; set; }
		public string XDimensionCM { get; set; } = "0.06";
		public string TopMarginCM { get; set; } = "0.1";
		public string LeftMarginCM { get; set; } = "0.1";
		public string CaptionTopSpace { get; set; } = "0.05";
		public string CaptionBottomSpace { get; set; } = "0.05";

		public override Image IndependentEMF
		{
			get
			{
				var s = NewSpec("QR Code", Render.Cm(CaptionTopSpace, 0.05f), Render.Cm(CaptionBottomSpace, 0.05f));
				s.Format = BarcodeFormat.QR_CODE;
				var o = new QrCodeEncodingOptions { Margin = 0, CharacterSet = "UTF-8" };
				o.ErrorCorrection = new[] { ErrorCorrectionLevel.L, ErrorCorrectionLevel.M, ErrorCorrectionLevel.Q, ErrorCorrectionLevel.H }[(int)ErrorCorrection & 3];
				if (Version >= Versions.V01 && Version <= Versions.V40) o.QrVersion = (int)Version;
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
