using System.Drawing;

namespace RenraNia.Drawing
{
	/// <summary>
	/// The calls of the medical expression painter (zzz.z0ZzZzpnk) under the names it uses, and
	/// the measuring call of the directory field.
	/// </summary>
	public partial class DCGraphics
	{
		/// <summary>
		/// Set while the stored values of medical expressions are to be marked before drawing.
		/// Off unless a host sets it.
		/// </summary>
		public static bool z0fsk = false;

		/// <summary>Draws a line in the colour and pen width.</summary>
		public void z0ldk_jiejie20250110151206(Color color, float width, float x1, float y1, float x2, float y2) { this.DrawLine(color, width, x1, y1, x2, y2); }

		/// <summary>
		/// Measures text within a width; measureTrailingSpaces counts spaces at the end of the text
		/// in the width (a typographic layout), otherwise the default layout is used.
		/// </summary>
		public SizeF MeasureString(string text, XFontValue font, int width, bool measureTrailingSpaces)
		{
			if (measureTrailingSpaces == false)
			{
				return this.MeasureString(text, font, width);
			}
			using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
			{
				format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
				return this.MeasureString(text, font, width, format);
			}
		}
	}
}
