using System.Drawing;
using System.Drawing.Drawing2D;

namespace RenraNia.Drawing
{
	/// <summary>
	/// GDI+ text drawn in the page unit on every platform.
	/// </summary>
	public partial class DCGraphics
	{
		/// <summary>
		/// Graphics.DrawString with the layout box in the page unit. libgdiplus (Mono) takes the
		/// box in pixels whatever PageUnit says and clips to it converted, so text in document
		/// units lands too far out or is clipped away; there the box's corner is moved by the
		/// transform (which honours the unit) and its size given in pixels, unclipped.
		/// </summary>
		private void GdiDrawString(string text, Font font, Brush brush, RectangleF box, StringFormat format)
		{
			GraphicsUnit unit = this.graphics.PageUnit;
			if (unit == GraphicsUnit.Pixel || !zzz.z0ZzZzwkh.measuresInPixels)
			{
				this.graphics.DrawString(text, font, brush, box, format);
				return;
			}
			float toPixel = (float)GraphicsUnitConvert.ToPixel(1.0, unit, this.graphics.DpiX);
			GraphicsState state = this.graphics.Save();
			try
			{
				this.graphics.TranslateTransform(box.X, box.Y);
				using (StringFormat unclipped = format == null ? new StringFormat() : (StringFormat)format.Clone())
				{
					unclipped.FormatFlags |= StringFormatFlags.NoClip;
					this.graphics.DrawString(text, font, brush, new RectangleF(0f, 0f, box.Width * toPixel, box.Height * toPixel), unclipped);
				}
			}
			finally
			{
				this.graphics.Restore(state);
			}
		}

		/// <summary>
		/// Graphics.DrawString at a point in the page unit (an empty box does not wrap).
		/// </summary>
		private void GdiDrawString(string text, Font font, Brush brush, float x, float y, StringFormat format = null)
		{
			this.GdiDrawString(text, font, brush, new RectangleF(x, y, 0f, 0f), format);
		}
	}
}
