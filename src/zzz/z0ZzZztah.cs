using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Shapes text for an embedded TrueType font written with two-byte glyph codes: the code of
    /// each character is its glyph in the font, the width that glyph's advance.
    /// </summary>
    internal class z0ZzZztah : TextShaper
    {
        private readonly z0ZzZzkth font;
        private readonly z0ZzZzrah shaping;

        internal z0ZzZztah(z0ZzZzkth font, z0ZzZzrah shaping)
        {
            this.font = font;
            this.shaping = shaping;
        }

        internal override int GetGlyphIndex(char character)
        {
            return z0ZzZzcwh.GlyphOf(this.font, character);
        }

        internal override GlyphSequence CreateGlyphSequence()
        {
            return new TwoByteGlyphSequence();
        }

        /// <summary>
        /// One glyph a UTF-16 code unit; each glyph maps to the text of the first character that
        /// produced it (the font's ToUnicode map is built from this).
        /// </summary>
        internal override z0ZzZzvwh Shape(string text, z0ZzZzzah options)
        {
            IList<z0ZzZzzwh> list = new List<z0ZzZzzwh>();
            IDictionary<int, string> used = new Dictionary<int, string>();
            foreach (char character in text)
            {
                int glyph = z0ZzZzcwh.GlyphOf(this.font, character);
                list.Add(new z0ZzZzzwh(glyph, this.font.z0hdk(glyph), 0));
                if (!used.ContainsKey(glyph))
                {
                    used.Add(glyph, character.ToString());
                }
            }
            return new z0ZzZzvwh(new TwoByteGlyphSequence(list), used);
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
