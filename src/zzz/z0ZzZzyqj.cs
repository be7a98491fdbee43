using System;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
	/// <summary>
	/// Measures text for layout and painting. The static calls measure on a given graphics (or on a
	/// shared measuring graphics in a given unit); an instance holds the measuring settings of one
	/// renderer (z0ZzZzjwj.z0sdk).
	/// </summary>
	[ComVisible(false)]
	public class z0ZzZzyqj
	{
		/// <summary>
		/// Whether text is measured through this class rather than through each canvas.
		/// </summary>
		public static bool z0pdk = true;

		/// <summary>
		/// The shared instance, readied when the application starts.
		/// </summary>
		public static readonly z0ZzZzyqj z0eck = new z0ZzZzyqj();

		private static readonly object measureLock = new object();

		private static Bitmap measureBitmap;

		private static Graphics measureGraphics;

		private GraphicsUnit graphicsUnit = GraphicsUnit.Pixel;

		private MeasureMode measureMode = MeasureMode.Default;

		private bool oldWhitespaceWidth;

		/// <summary>
		/// Settings measuring in pixels in the default mode.
		/// </summary>
		public z0ZzZzyqj()
		{
		}

		/// <summary>
		/// Readies the shared measuring graphics.
		/// </summary>
		public void z0kdk()
		{
			lock (measureLock)
			{
				GetMeasureGraphics();
			}
		}

		/// <summary>
		/// Sets the unit measured in.
		/// </summary>
		public void z0ldk(GraphicsUnit unit)
		{
			graphicsUnit = unit;
		}

		/// <summary>
		/// Sets the measuring mode.
		/// </summary>
		public void z0ldk(MeasureMode mode)
		{
			measureMode = mode;
		}

		/// <summary>
		/// Sets whether white space is measured the old way.
		/// </summary>
		public void z0ldk(bool value)
		{
			oldWhitespaceWidth = value;
		}

		/// <summary>
		/// The width of a space in the default font, in the unit set.
		/// </summary>
		public float z0jdk()
		{
			return z0ldk(graphicsUnit, " ", XFontValue.DefaultFontName, XFontValue.DefaultFontSize, FontStyle.Regular, 100000, null).Width;
		}

		/// <summary>
		/// The size of one character in the style's font, its width scaled by widthScale (1 or 0
		/// for none). Without a graphics it is measured in the unit given.
		/// </summary>
		public SizeF GetCharSize(char c, Graphics graphics, GraphicsUnit unit, RuntimeDocumentContentStyle style, float widthScale)
		{
			if (style == null)
			{
				throw new ArgumentNullException("style");
			}
			SizeF size = graphics == null
				? z0ldk(unit, c.ToString(), style.FontName, style.FontSize, style.FontStyle, 100000, null)
				: z0ldk(graphics, c.ToString(), style, 100000, null);
			if (widthScale > 0 && widthScale != 1)
			{
				size.Width = size.Width * widthScale;
			}
			return size;
		}

		/// <summary>
		/// The name of the font a character is measured and drawn with: the font itself, since
		/// the measurer keeps no substitute fonts.
		/// </summary>
		public string GetMeasureFontName(string fontName, char c)
		{
			return fontName;
		}

		/// <summary>
		/// The line height of the font in the unit.
		/// </summary>
		public static float z0ldk(GraphicsUnit unit, XFontValue font)
		{
			if (font == null)
			{
				throw new ArgumentNullException("font");
			}
			return font.GetHeight(unit);
		}

		/// <summary>
		/// The line height of the font on the graphics.
		/// </summary>
		public static float z0ldk(Graphics graphics, XFontValue font)
		{
			if (font == null)
			{
				throw new ArgumentNullException("font");
			}
			if (graphics == null)
			{
				lock (measureLock)
				{
					return font.Value.GetHeight(GetMeasureGraphics());
				}
			}
			return font.Value.GetHeight(graphics);
		}

		/// <summary>
		/// The size of the text in the font on the graphics, wrapped at the width.
		/// </summary>
		public static SizeF z0ldk(Graphics graphics, string text, XFontValue font, int width, z0ZzZzqvj format)
		{
			if (font == null)
			{
				throw new ArgumentNullException("font");
			}
			return Measure(graphics, text, font.Value, width, format);
		}

		/// <summary>
		/// The size of the text in the font on the canvas, wrapped at the width.
		/// </summary>
		public static SizeF z0ldk(DCGraphics graphics, string text, XFontValue font, int width, z0ZzZzqvj format)
		{
			return z0ldk(graphics == null ? null : graphics.GetMeasureGraphics(), text, font, width, format);
		}

		/// <summary>
		/// The size of the text in the style's font on the graphics, wrapped at the width.
		/// </summary>
		public static SizeF z0ldk(Graphics graphics, string text, RuntimeDocumentContentStyle style, int width, z0ZzZzqvj format)
		{
			if (style == null)
			{
				throw new ArgumentNullException("style");
			}
			return z0ldk(graphics, text, style.Font, width, format);
		}

		/// <summary>
		/// The size of the text in the font named, measured in the unit, wrapped at the width.
		/// </summary>
		public static SizeF z0ldk(GraphicsUnit unit, string text, string fontName, float fontSize, FontStyle fontStyle, int width, z0ZzZzqvj format)
		{
			using (Font font = new Font(fontName, fontSize, fontStyle))
			{
				lock (measureLock)
				{
					Graphics graphics = GetMeasureGraphics();
					GraphicsUnit oldUnit = graphics.PageUnit;
					graphics.PageUnit = unit;
					try
					{
						return Measure(graphics, text, font, width, format);
					}
					finally
					{
						graphics.PageUnit = oldUnit;
					}
				}
			}
		}

		private static SizeF Measure(Graphics graphics, string text, Font font, int width, z0ZzZzqvj format)
		{
			if (string.IsNullOrEmpty(text))
			{
				return SizeF.Empty;
			}
			StringFormat stringFormat = format == null ? StringFormat.GenericTypographic : format.GetValue();
			if (graphics == null)
			{
				lock (measureLock)
				{
					return GetMeasureGraphics().MeasureString(text, font, width, stringFormat);
				}
			}
			// Measured in pixels (libgdiplus measures in pixels whatever the page unit) and given
			// back in the graphics' unit, as layout reads it.
			GraphicsUnit unit = graphics.PageUnit;
			graphics.PageUnit = GraphicsUnit.Pixel;
			try
			{
				SizeF size = graphics.MeasureString(text, font, (int)Math.Min(int.MaxValue, GraphicsUnitConvert.ToPixel(width, unit, graphics.DpiX)), stringFormat);
				return new SizeF((float)GraphicsUnitConvert.FromPixel(size.Width, unit, graphics.DpiX), (float)GraphicsUnitConvert.FromPixel(size.Height, unit, graphics.DpiY));
			}
			finally
			{
				graphics.PageUnit = unit;
			}
		}

		private static Graphics GetMeasureGraphics()
		{
			if (measureGraphics == null)
			{
				measureBitmap = new Bitmap(1, 1);
				measureGraphics = Graphics.FromImage(measureBitmap);
			}
			return measureGraphics;
		}
	}
}
