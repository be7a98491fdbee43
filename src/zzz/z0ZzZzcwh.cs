using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Shapes text with a TrueType font's own data: glyphs come from its character map, widths
    /// from its horizontal metrics, and the code written for each character from the encoding it is
    /// given (z0ZzZzjqh for a single-byte font, z0ZzZzkqh for character codes).
    /// </summary>
    internal class z0ZzZzcwh : TextShaper
    {
        private readonly z0ZzZzkth font;
        private readonly z0ZzZzeah encoding;
        private readonly z0ZzZzrah shaping;

        internal z0ZzZzcwh(z0ZzZzkth font, z0ZzZzeah encoding, z0ZzZzrah shaping)
        {
            this.font = font;
            this.encoding = encoding;
            this.shaping = shaping;
        }

        /// <summary>
        /// The glyph of a character in the font's Windows character map (the Unicode subtable before
        /// the symbol one); 0 when the font has no map or no glyph for it.
        /// </summary>
        internal static int GlyphOf(z0ZzZzkth font, char character)
        {
            z0ZzZzsrh cmap = font.z0udk();
            if (cmap == null)
            {
                return 0;
            }
            CmapSubtable chosen = null;
            foreach (CmapSubtable subtable in cmap.z0zfk())
            {
                if (subtable.PlatformId == z0ZzZztrh.Microsoft && subtable.EncodingId != z0ZzZzwrh.Symbol)
                {
                    chosen = subtable;
                    break;
                }
                if (chosen == null)
                {
                    chosen = subtable;
                }
            }
            return chosen == null ? 0 : chosen.GetGlyphIndex(character);
        }

        internal override int GetGlyphIndex(char character)
        {
            return GlyphOf(this.font, character);
        }

        internal override GlyphSequence CreateGlyphSequence()
        {
            return new z0ZzZzxwh();
        }

        /// <summary>
        /// One glyph a UTF-16 code unit, its width the advance of the character's glyph in 1000ths
        /// of the em; each code maps to the first character that produced it.
        /// </summary>
        internal override z0ZzZzvwh Shape(string text, z0ZzZzzah options)
        {
            IList<z0ZzZzzwh> list = new List<z0ZzZzzwh>();
            IDictionary<int, string> used = new Dictionary<int, string>();
            foreach (char character in text)
            {
                double width = this.font.z0hdk(GlyphOf(this.font, character));
                int code = this.encoding.z0ff(character, width);
                list.Add(new z0ZzZzzwh(code, width, 0));
                if (!used.ContainsKey(code))
                {
                    used.Add(code, character.ToString());
                }
            }
            return new z0ZzZzvwh(new z0ZzZzxwh(list), used);
        }

        /// <summary>
        /// The placement is not used, so this gives the same result as Shape(text, options).
        /// </summary>
        internal override z0ZzZzvwh Shape(string text, z0ZzZzzah options, z0ZzZzlqh placement)
        {
            return this.Shape(text, options);
        }

        /// <summary>
        /// Releases the platform shaping it was given (a GDI font handle).
        /// </summary>
        protected override void z0ij(bool disposing)
        {
            if (disposing && this.shaping is System.IDisposable)
            {
                ((System.IDisposable)this.shaping).Dispose();
            }
        }
    }
}
