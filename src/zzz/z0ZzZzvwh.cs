using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Text shaped into glyphs: the glyph sequence and, for each glyph code used, the text it
    /// stands for.
    /// </summary>
    internal class z0ZzZzvwh
    {
        private readonly GlyphSequence glyphs;
        private readonly IDictionary<int, string> usedGlyphs;

        internal z0ZzZzvwh(GlyphSequence glyphs, IDictionary<int, string> usedGlyphs)
        {
            this.glyphs = glyphs;
            this.usedGlyphs = usedGlyphs;
        }

        /// <summary>
        /// The glyph sequence.
        /// </summary>
        internal GlyphSequence z0zfk()
        {
            return this.glyphs;
        }

        /// <summary>
        /// The text of each glyph code used.
        /// </summary>
        internal IDictionary<int, string> z0ldk()
        {
            return this.usedGlyphs;
        }
    }
}
