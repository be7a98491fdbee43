using System.Collections.Generic;

namespace RenraNia.Common
{
	/// <summary>
	/// Text encoded for one font: the glyph run and, for each glyph id, the text it stands for
	/// (the data of the ToUnicode map).
	/// </summary>
	internal class EncodedText
	{
		internal EncodedText(IGlyphRun glyphs, IDictionary<int, string> toUnicode)
		{
			this.GlyphRun = glyphs;
			this.ToUnicode = toUnicode;
		}

		/// <summary>
		/// The glyphs, in text order.
		/// </summary>
		internal IGlyphRun GlyphRun { get; private set; }

		/// <summary>
		/// The text each glyph id stands for.
		/// </summary>
		internal IDictionary<int, string> ToUnicode { get; private set; }
	}
}
