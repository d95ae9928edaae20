// Stand-in for the outside barcode library (IDAutomation barcode controls), which cannot be had here.
// The settings every stand-in barcode control shares: the value, the captions and the colours. Each
// control is a Control (the editor places and casts them) that accepts a transparent back colour.
using System.Drawing;
using System.Windows.Forms;

namespace IDAutomation.StandIn
{
	public abstract class BarcodeControl : Control
	{
		protected BarcodeControl()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.White;
			ForeColor = Color.Black;
		}

		public string DataToEncode { get; set; } = "123456789012";
		public string CaptionAbove { get; set; } = "";
		public string CaptionBelow { get; set; } = "";
		public StringAlignment CaptionTopAlignment { get; set; } = StringAlignment.Center;
		public StringAlignment CaptionBottomAlignment { get; set; } = StringAlignment.Center;
		public Color CaptionTopColor { get; set; } = Color.Black;
		public Color CaptionBottomColor { get; set; } = Color.Black;
		public Font CaptionFontAbove { get; set; } = new Font("Arial", 8.25f);
		public Font CaptionFontBelow { get; set; } = new Font("Arial", 8.25f);

		/// <summary>The symbol as a fresh 32bpp bitmap (the real library gives a metafile; a Bitmap serializes on Mono).</summary>
		public abstract Image IndependentEMF { get; }

		/// <summary>A drawing spec holding this control's value, colours and captions (spaces in cm).</summary>
		internal Spec NewSpec(string name, float topSpaceCm, float bottomSpaceCm)
		{
			return new Spec
			{
				Name = name,
				Data = DataToEncode,
				Fore = ForeColor,
				Back = BackColor,
				Above = new Caption { Text = CaptionAbove, Font = CaptionFontAbove, Color = CaptionTopColor, Align = CaptionTopAlignment, Space = Render.Px(topSpaceCm) },
				Below = new Caption { Text = CaptionBelow, Font = CaptionFontBelow, Color = CaptionBottomColor, Align = CaptionBottomAlignment, Space = Render.Px(bottomSpaceCm) },
			};
		}
	}
}
