// Stand-in for the outside barcode library (IDAutomation barcode controls), which cannot be had here.
// Shared drawing code of the stand-in controls: encodes through ZXing.Net where it can, draws the
// module matrix itself into a 32bpp ARGB bitmap (so a transparent back colour survives), adds the
// captions, the human-readable text, margins and rotation. Images are at 96 DPI.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using ZXing;
using ZXing.Common;
using ZXing.PDF417;
using ZXing.PDF417.Internal;

namespace IDAutomation.StandIn
{
	/// <summary>A caption above or below the symbol; Space is the gap to the symbol in pixels.</summary>
	internal sealed class Caption
	{
		public string Text;
		public Font Font;
		public Color Color = Color.Black;
		public StringAlignment Align = StringAlignment.Center;
		public int Space;
	}

	/// <summary>Everything one image needs. Format null means no encoder: a plain stand-in box.</summary>
	internal sealed class Spec
	{
		public string Name;
		public BarcodeFormat? Format;
		public string Data;
		public EncodingOptions Options;
		/// <summary>For stand-in symbologies: the characters the value may hold (regex for the whole value).</summary>
		public string Allowed = ".+";
		public bool Linear;
		public int Module = 1;
		/// <summary>Linear: bar height. 2D: height of one symbol row (PDF417), 0 for square modules.</summary>
		public int RowHeight;
		public int MarginX, MarginY;
		public Color Fore = Color.Black, Back = Color.White;
		public Caption Above, Below;
		public string Text;
		public Font TextFont;
		public Color TextColor = Color.Black;
		public bool TextAbove;
		public int TextMargin;
		public StringAlignment TextAlign = StringAlignment.Center;
		public int BearerH, BearerV;
		public int Rotation;
		/// <summary>A 2D composite part no served encoder makes: shown as a stand-in box above the symbol.</summary>
		public string Composite;
	}

	internal static class Render
	{
		static readonly Font DefaultFont = new Font("Microsoft Sans Serif", 8.25f);

		/// <summary>A length in cm from a string; null, empty or bad text gives def. Accepts "," or "." decimals.</summary>
		public static float Cm(string s, float def)
		{
			float v;
			if (s != null && float.TryParse(s.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out v))
				return v;
			return def;
		}

		/// <summary>cm to pixels at 96 DPI, never negative.</summary>
		public static int Px(float cm)
		{
			return Math.Max(0, (int)Math.Round(cm * 96 / 2.54));
		}

		/// <summary>A module size: cm to pixels, at least 1.</summary>
		public static int Module(float cm)
		{
			return Math.Max(1, Px(cm));
		}

		public static int Degrees(int angle)
		{
			return ((angle % 360) + 360) % 360;
		}

		/// <summary>ApplyTilde: "~dNNN" is the character NNN, "~~" a tilde.</summary>
		public static string Tilde(string s)
		{
			if (s == null) return null;
			return Regex.Replace(s, @"~(~|d(\d{3}))", m => m.Groups[2].Success ? ((char)int.Parse(m.Groups[2].Value)).ToString() : "~");
		}

		/// <summary>Human-readable text in groups of n characters (0: no grouping).</summary>
		public static string Group(string s, int n)
		{
			if (s == null || n <= 0) return s;
			var sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (i > 0 && i % n == 0) sb.Append(' ');
				sb.Append(s[i]);
			}
			return sb.ToString();
		}

		/// <summary>Mod-10 check digit with weights 3,1 from the right (EAN, UPC, ITF).</summary>
		public static char Mod10(string digits)
		{
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
				sum += (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
			return (char)('0' + (10 - sum % 10) % 10);
		}

		/// <summary>
		/// EAN-13, EAN-8, UPC-A and UPC-E: digits without their check digit show it in the text; a
		/// 6-digit UPC-E gets its number system in front. A full-length value loses its given check
		/// digit, which is computed again.
		/// </summary>
		public static void EanUpc(Spec s, BarcodeFormat format, bool digits, ref string data, ref string text, string upceSystem)
		{
			s.Format = format;
			int bare = format == BarcodeFormat.EAN_13 ? 12 : format == BarcodeFormat.EAN_8 ? 7 : format == BarcodeFormat.UPC_A ? 11 : 6;
			if (digits && data.Length == (format == BarcodeFormat.UPC_E ? 8 : bare + 1)) text = data = data.Remove(data.Length - 1);
			if (!digits || data.Length != bare) return;
			if (format == BarcodeFormat.UPC_E) text = data = upceSystem.Trim() + data;
			else text += Mod10(data);
		}

		/// <summary>Luhn mod-10 check digit (MSI Plessey).</summary>
		public static char Luhn(string digits)
		{
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
			{
				int d = (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 2 : 1);
				sum += d > 9 ? d - 9 : d;
			}
			return (char)('0' + (10 - sum % 10) % 10);
		}

		/// <summary>Mod-43 check character of Code 39 ("" if the value holds characters outside the set).</summary>
		public static string Mod43(string s)
		{
			const string set = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
			int sum = 0;
			foreach (char c in s)
			{
				int i = set.IndexOf(c);
				if (i < 0) return "";
				sum += i;
			}
			return set[sum % 43].ToString();
		}

		/// <summary>Fills a spec for a PDF417 symbol (shared with the DataBar control's PDF417 mode).</summary>
		public static void Pdf417(Spec s, bool binary, int ecLevel, int columns, int rows, bool truncated, double xToY, float xCm)
		{
			s.Format = BarcodeFormat.PDF_417;
			var o = new PDF417EncodingOptions { Margin = 0, Compact = truncated, Compaction = binary ? Compaction.BYTE : Compaction.AUTO };
			if (ecLevel >= 0 && ecLevel <= 8) o.ErrorCorrection = (PDF417ErrorCorrectionLevel)ecLevel;
			if (columns > 0) o.Dimensions = new Dimensions(columns, columns, 3, 90);
			else if (rows > 0) o.Dimensions = new Dimensions(1, 30, rows, rows);
			s.Options = o;
			s.Module = Render.Module(xCm);
			s.RowHeight = Math.Max(1, (int)Math.Round(s.Module * (xToY > 0 ? xToY : 3)));
		}

		/// <summary>The finished image; never null, never throws (bad input gives the error image).</summary>
		public static Bitmap Image(Spec s)
		{
			try
			{
				return Compose(s);
			}
			catch (Exception e)
			{
				return Error("Cannot encode \"" + s.Data + "\" as " + s.Name + ": " + e.Message);
			}
		}

		/// <summary>Red text on white, in the style of DrawBarCode's drawErrorImage11.</summary>
		public static Bitmap Error(string message)
		{
			if (string.IsNullOrEmpty(message)) message = "Barcode Error! Please Code";
			SizeF size;
			using (var probe = new Bitmap(1, 1))
			using (var g = Graphics.FromImage(probe))
				size = g.MeasureString(message, DefaultFont);
			float width = Math.Max(size.Width, 100f) + 50f, height = 100;
			var bmp = new Bitmap((int)Math.Ceiling(width), (int)height, PixelFormat.Format32bppArgb);
			using (var g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				using (var red = new SolidBrush(Color.Red))
					g.DrawString(message, DefaultFont, red, (width - size.Width) / 2, (height - size.Height) / 2);
			}
			return bmp;
		}

		static Bitmap Compose(Spec s)
		{
			if (string.IsNullOrEmpty(s.Data))
				throw new ArgumentException("the value is empty");
			Size sym;
			Action<Graphics, int, int> drawSymbol;
			Font textFont = s.TextFont ?? DefaultFont;
			if (s.Format == null)
			{
				if (!Regex.IsMatch(s.Data, "^(" + s.Allowed + ")$"))
					throw new ArgumentException("the value holds characters this symbology does not encode");
				sym = StandInSize(s.Name, s.Data, textFont);
				drawSymbol = (g, x, y) => StandInBox(g, new Rectangle(x, y, sym.Width, sym.Height), s.Name, s.Data, textFont, s.Fore);
			}
			else
			{
				var matrix = new MultiFormatWriter().encode(s.Data, s.Format.Value, 0, 0, s.Options == null ? null : s.Options.Hints);
				int m = Math.Max(1, s.Module);
				if (s.Linear)
				{
					int bar = Math.Max(1, s.RowHeight);
					sym = new Size(matrix.Width * m, bar);
					drawSymbol = (g, x, y) => DrawRows(g, matrix, x, y, m, bar, 1, s.Fore);
				}
				else
				{
					// PDF417's writer repeats each symbol row; one repetition becomes RowHeight pixels.
					int repeat = 1;
					while (repeat < matrix.Height && SameRow(matrix, 0, repeat)) repeat++;
					int rows = (matrix.Height + repeat - 1) / repeat;
					int rh = s.RowHeight > 0 ? s.RowHeight : m;
					sym = new Size(matrix.Width * m, rows * rh);
					drawSymbol = (g, x, y) => DrawRows(g, matrix, x, y, m, rh, repeat, s.Fore);
				}
			}

			Size composite = Size.Empty;
			if (!string.IsNullOrEmpty(s.Composite))
				composite = StandInSize("Composite", s.Composite, textFont);
			int bodyW = Math.Max(sym.Width + 2 * s.BearerV, composite.Width);
			int bodyH = sym.Height + 2 * s.BearerH + (composite.Height > 0 ? composite.Height + 2 : 0);

			using (var probe = new Bitmap(1, 1))
			using (var pg = Graphics.FromImage(probe))
			{
				Size above = Measure(pg, s.Above), below = Measure(pg, s.Below);
				Size text = string.IsNullOrEmpty(s.Text) ? Size.Empty : Size.Ceiling(pg.MeasureString(s.Text, textFont));
				int textBlock = text.Height > 0 ? text.Height + s.TextMargin : 0;
				int inner = Math.Max(bodyW, Math.Max(text.Width, Math.Max(above.Width, below.Width)));
				int width = inner + 2 * s.MarginX;
				int height = 2 * s.MarginY + bodyH + textBlock
					+ (above.Height > 0 ? above.Height + s.Above.Space : 0)
					+ (below.Height > 0 ? below.Height + s.Below.Space : 0);

				var bmp = new Bitmap(Math.Max(1, width), Math.Max(1, height), PixelFormat.Format32bppArgb);
				using (var g = Graphics.FromImage(bmp))
				{
					g.Clear(s.Back);
					g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
					int y = s.MarginY;
					if (above.Height > 0)
					{
						DrawLine(g, s.Above.Text, s.Above.Font, s.Above.Color, s.Above.Align, s.MarginX, inner, y);
						y += above.Height + s.Above.Space;
					}
					if (textBlock > 0 && s.TextAbove)
					{
						DrawLine(g, s.Text, textFont, s.TextColor, s.TextAlign, s.MarginX, inner, y);
						y += textBlock;
					}
					int bx = s.MarginX + (inner - bodyW) / 2;
					if (composite.Height > 0)
					{
						StandInBox(g, new Rectangle(s.MarginX + (inner - composite.Width) / 2, y, composite.Width, composite.Height), "Composite", s.Composite, textFont, s.Fore);
						y += composite.Height + 2;
					}
					using (var fore = new SolidBrush(s.Fore))
					{
						int sx = s.MarginX + (inner - sym.Width) / 2;
						if (s.BearerH > 0)
						{
							g.FillRectangle(fore, sx - s.BearerV, y, sym.Width + 2 * s.BearerV, s.BearerH);
							g.FillRectangle(fore, sx - s.BearerV, y + s.BearerH + sym.Height, sym.Width + 2 * s.BearerV, s.BearerH);
						}
						if (s.BearerV > 0)
						{
							g.FillRectangle(fore, sx - s.BearerV, y, s.BearerV, sym.Height + 2 * s.BearerH);
							g.FillRectangle(fore, sx + sym.Width, y, s.BearerV, sym.Height + 2 * s.BearerH);
						}
						drawSymbol(g, sx, y + s.BearerH);
					}
					y += sym.Height + 2 * s.BearerH;
					if (textBlock > 0 && !s.TextAbove)
					{
						DrawLine(g, s.Text, textFont, s.TextColor, s.TextAlign, s.MarginX, inner, y + s.TextMargin);
						y += textBlock;
					}
					if (below.Height > 0)
						DrawLine(g, s.Below.Text, s.Below.Font, s.Below.Color, s.Below.Align, s.MarginX, inner, y + s.Below.Space);
				}
				switch (Degrees(s.Rotation))
				{
					case 90: bmp.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
					case 180: bmp.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
					case 270: bmp.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
				}
				return bmp;
			}
		}

		static bool SameRow(BitMatrix m, int a, int b)
		{
			for (int x = 0; x < m.Width; x++)
				if (m[x, a] != m[x, b]) return false;
			return true;
		}

		/// <summary>Draws every repeat-th matrix row as one band of rowHeight pixels, modules m pixels wide.</summary>
		static void DrawRows(Graphics g, BitMatrix matrix, int x0, int y0, int m, int rowHeight, int repeat, Color fore)
		{
			using (var brush = new SolidBrush(fore))
				for (int r = 0; r * repeat < matrix.Height; r++)
				{
					int row = r * repeat;
					for (int x = 0; x < matrix.Width; x++)
					{
						if (!matrix[x, row]) continue;
						int run = 1;
						while (x + run < matrix.Width && matrix[x + run, row]) run++;
						g.FillRectangle(brush, x0 + x * m, y0 + r * rowHeight, run * m, rowHeight);
						x += run;
					}
				}
		}

		static Size Measure(Graphics g, Caption c)
		{
			if (c == null || string.IsNullOrEmpty(c.Text)) return Size.Empty;
			return Size.Ceiling(g.MeasureString(c.Text, c.Font ?? DefaultFont));
		}

		static void DrawLine(Graphics g, string text, Font font, Color color, StringAlignment align, int x, int width, int y)
		{
			font = font ?? DefaultFont;
			using (var brush = new SolidBrush(color))
			using (var format = new StringFormat { Alignment = align })
			{
				var size = g.MeasureString(text, font);
				g.DrawString(text, font, brush, new RectangleF(x, y, width, size.Height + 1), format);
			}
		}

		static Size StandInSize(string name, string value, Font font)
		{
			using (var probe = new Bitmap(1, 1))
			using (var g = Graphics.FromImage(probe))
			{
				var sz = Size.Ceiling(g.MeasureString(name + "\n" + value, font));
				return new Size(sz.Width + 12, sz.Height + 8);
			}
		}

		/// <summary>The plain stand-in of a symbology no served package encodes: its name and the value in a box.</summary>
		static void StandInBox(Graphics g, Rectangle r, string name, string value, Font font, Color fore)
		{
			using (var pen = new Pen(fore))
			using (var brush = new SolidBrush(fore))
			using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
			{
				g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
				g.DrawString(name + "\n" + value, font, brush, r, format);
			}
		}
	}
}
