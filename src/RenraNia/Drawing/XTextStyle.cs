using System.Drawing;
using System.Runtime.InteropServices;

namespace RenraNia.Drawing
{
	/// <summary>
	/// 文本样式: the font, colour and alignment a text is drawn with in a rectangle, across
	/// (z0ldk, or down when Vertical) or always down (z0zfk), wrapped unless not Multiline.
	/// </summary>
	[ComVisible(false)]
	public class XTextStyle
	{
		private XFontValue font = new XFontValue();
		private Color color = Color.Black;
		private ContentAlignment alignment = ContentAlignment.MiddleCenter;
		private bool multiline = true;
		private bool vertical = false;

		public XTextStyle()
		{
		}

		public XTextStyle(Font font)
		{
			this.font = new XFontValue(font, false);
		}

		public XTextStyle(Font font, Color color)
		{
			this.font = new XFontValue(font, false);
			this.color = color;
		}

		public XFontValue Font
		{
			get { return this.font; }
			set { this.font = value; }
		}

		public Color Color
		{
			get { return this.color; }
			set { this.color = value; }
		}

		public ContentAlignment Alignment
		{
			get { return this.alignment; }
			set { this.alignment = value; }
		}

		/// <summary>
		/// Whether the text wraps onto more lines.
		/// </summary>
		public bool Multiline
		{
			get { return this.multiline; }
			set { this.multiline = value; }
		}

		/// <summary>
		/// Whether the text runs down instead of across.
		/// </summary>
		public bool Vertical
		{
			get { return this.vertical; }
			set { this.vertical = value; }
		}

		/// <summary>
		/// Draws the text down the rectangle (vertical writing).
		/// </summary>
		public void z0zfk(DCGraphics g, string text, RectangleF bounds)
		{
			this.Draw(g, text, bounds, StringFormatFlags.DirectionVertical);
		}

		/// <summary>
		/// Draws the text across the rectangle.
		/// </summary>
		public void z0ldk(DCGraphics g, string text, RectangleF bounds)
		{
			this.Draw(g, text, bounds, this.vertical ? StringFormatFlags.DirectionVertical : 0);
		}

		private void Draw(DCGraphics g, string text, RectangleF bounds, StringFormatFlags flags)
		{
			if (string.IsNullOrEmpty(text) || bounds.Width <= 0f || bounds.Height <= 0f)
			{
				return;
			}
			if (!this.multiline)
			{
				flags |= StringFormatFlags.NoWrap;
			}
			using (StringFormat format = new StringFormat(flags))
			using (SolidBrush brush = new SolidBrush(this.color))
			{
				format.Alignment = GetAlignment(this.alignment, true);
				format.LineAlignment = GetAlignment(this.alignment, false);
				XFontValue f = this.font == null ? new XFontValue() : this.font;
				g.DrawString(text, f.Value, brush, bounds, format);
			}
		}

		/// <summary>
		/// The horizontal (or vertical) part of a content alignment.
		/// </summary>
		private static StringAlignment GetAlignment(ContentAlignment a, bool horizontal)
		{
			int v = (int)a;
			if (horizontal)
			{
				// Left 0x111, Center 0x222, Right 0x444 across the three rows.
				if ((v & 0x111) != 0) return StringAlignment.Near;
				if ((v & 0x444) != 0) return StringAlignment.Far;
				return StringAlignment.Center;
			}
			// Top 0x007, Middle 0x070, Bottom 0x700.
			if ((v & 0x007) != 0) return StringAlignment.Near;
			if ((v & 0x700) != 0) return StringAlignment.Far;
			return StringAlignment.Center;
		}
	}
}
