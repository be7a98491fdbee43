using System.Collections.Generic;

namespace RenraNia.Common
{
	/// <summary>
	/// A sequence of glyphs drawn one after another.
	/// </summary>
	internal interface IGlyphRun
	{
		/// <summary>
		/// The glyphs in drawing order.
		/// </summary>
		IList<Glyph> Glyphs { get; }
	}

	/// <summary>
	/// A glyph run of two-byte glyph ids (an Identity-H encoded font).
	/// </summary>
	internal class GlyphRun : IGlyphRun
	{
		private readonly IList<Glyph> glyphs;

		internal GlyphRun()
		{
			this.glyphs = new List<Glyph>();
		}

		internal GlyphRun(IList<Glyph> glyphs)
		{
			this.glyphs = glyphs;
		}

		public IList<Glyph> Glyphs
		{
			get { return this.glyphs; }
		}
	}
}
