// Stand-in for the outside barcode library (IDAutomation MICR E-13B control), which cannot be had here.
// No served package draws the E-13B font: MICRImage is a plain stand-in (the value in a box).
// The project names the intensity and rotation enums in the global namespace and, for switch labels,
// through IDAutomation.Windows.Forms.MICR: those are constants of the same global enums.
// Spellings of one meaning share one value.
using System.Drawing;
using System.Windows.Forms;
using IDAutomation.StandIn;

public enum PrintCharacterIntensities
{
	Minimum = 1, Half = 1,
	Nominal = 2, Medium = 2, IntensityBestPrinting = 2,
	Maximum = 3, Full = 3,
}

public enum RotationAngles
{
	Rotation0 = 0, ZeroDegreesRotation = 0, None = 0,
	Rotation90 = 90, Rotate90Clockwise = 90,
	Rotation180 = 180, Rotate180Clockwise = 180,
	Rotation270 = 270, Rotate270Clockwise = 270,
}

namespace IDAutomation.Windows.Forms.MICR
{
	public static class PrintCharacterIntensities
	{
		public const global::PrintCharacterIntensities Low = global::PrintCharacterIntensities.Minimum;
		public const global::PrintCharacterIntensities Normal = global::PrintCharacterIntensities.Nominal;
		public const global::PrintCharacterIntensities Heavy = global::PrintCharacterIntensities.Maximum;
	}

	public static class RotationAngles
	{
		public const global::RotationAngles NoRotation = global::RotationAngles.Rotation0;
		public const global::RotationAngles Rotate90Degrees = global::RotationAngles.Rotation90;
		public const global::RotationAngles Rotate180Degrees = global::RotationAngles.Rotation180;
		public const global::RotationAngles Rotate270Degrees = global::RotationAngles.Rotation270;
	}
}

namespace IDAutomation.Windows.Forms.MICRControl
{
	public class MICRControl : Control
	{
		public MICRControl()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.White;
			ForeColor = Color.Black;
		}

		public string DataToEncode { get; set; } = "1234567890";
		public global::PrintCharacterIntensities PrintIntensity { get; set; } = global::PrintCharacterIntensities.Nominal;
		public global::RotationAngles RotationAngle { get; set; }
		/// <summary>Extra space between characters, in cm.</summary>
		public float CharacterSpacing { get; set; }
		public bool FitControlToBarcode { get; set; }
		/// <summary>Margins in cm.</summary>
		public float LeftMargin { get; set; } = 0.1f;
		public float TopMargin { get; set; } = 0.1f;

		/// <summary>A fresh 32bpp bitmap on every call; the characters are lighter at lower intensities.</summary>
		public Bitmap MICRImage
		{
			get
			{
				int alpha = PrintIntensity == global::PrintCharacterIntensities.Maximum ? 255
					: PrintIntensity == global::PrintCharacterIntensities.Minimum ? 150 : 210;
				string data = DataToEncode;
				int gap = Render.Px(CharacterSpacing);
				if (gap > 0 && data != null)
					data = string.Join(new string(' ', 1 + gap / 4), data.ToCharArray());
				var s = new Spec
				{
					Name = "MICR E-13B",
					Data = data,
					Allowed = "[0-9 \\-adotABCD]+",
					Fore = Color.FromArgb(ForeColor.A * alpha / 255, ForeColor),
					Back = BackColor,
					TextFont = Font,
					MarginX = Render.Px(LeftMargin),
					MarginY = Render.Px(TopMargin),
					Rotation = (int)RotationAngle,
				};
				return Render.Image(s);
			}
		}

		/// <summary>Placed on a form, the control shows its own image.</summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			using (Bitmap image = MICRImage)
			{
				if (FitControlToBarcode) Size = image.Size;
				e.Graphics.DrawImage(image, 0, 0);
			}
		}
	}
}
