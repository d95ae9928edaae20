// Stand-in for the outside barcode library (IDAutomation MaxiCode control), which cannot be had here.
// No served package encodes MaxiCode: the image is a plain stand-in (captions, and the value in a box).
using System.Drawing;
using IDAutomation.StandIn;

namespace IDAutomation.Windows.Forms.Maxicode
{
	public enum RotationAngles
	{
		NoRotation = 0, Rotation0 = 0, None = 0,
		Rotate90Degrees = 90, Rotation90 = 90, Rotate90Clockwise = 90,
		Rotate180Degrees = 180, Rotation180 = 180, Rotate180Clockwise = 180,
		Rotate270Degrees = 270, Rotation270 = 270, Rotate270Clockwise = 270,
	}

	public enum EncodingModes
	{
		Mode2 = 2, ModeTwo = 2,
		Mode3 = 3, ModeThree = 3,
		Mode4 = 4, ModeFour = 4,
		Mode5 = 5, ModeFive = 5,
		Mode6 = 6, ModeSix = 6,
	}

	public class Maxicode : BarcodeControl
	{
		public RotationAngles RotationAngle { get; set; }
		public EncodingModes EncodingMode { get; set; } = EncodingModes.Mode2;
		public string CountryCode { get; set; } = "";
		public string ServiceClass { get; set; } = "";
		public string ZipCode { get; set; } = "";

		public override Image IndependentEMF
		{
			get
			{
				var s = NewSpec("MaxiCode", 0.05f, 0.05f);
				// Modes 2 and 3 carry the postal fields in front of the message.
				if (!string.IsNullOrEmpty(s.Data) && (EncodingMode == EncodingModes.Mode2 || EncodingMode == EncodingModes.Mode3))
					s.Data = (ZipCode + " " + CountryCode + " " + ServiceClass).Trim() + " " + s.Data;
				s.Name = "MaxiCode mode " + (int)EncodingMode;
				s.TextFont = Font;
				s.MarginX = s.MarginY = Render.Px(0.1f);
				s.Rotation = (int)RotationAngle;
				return Render.Image(s);
			}
		}
	}
}
