namespace zzz
{
    /// <summary>
    /// Glyph sequence of a single-byte font: each glyph's code is written as one byte.
    /// </summary>
    internal class z0ZzZzxwh : GlyphSequence
    {
        internal z0ZzZzxwh(System.Collections.Generic.IList<z0ZzZzzwh> glyphs) : base(glyphs)
        {
        }

        internal z0ZzZzxwh()
        {
        }

        /// <summary>
        /// One byte a glyph; only the low 8 bits of a code are kept, so a code of 0x141 is written
        /// as 0x41.
        /// </summary>
        internal override byte[] GetBytes()
        {
            System.Collections.Generic.IList<z0ZzZzzwh> glyphs = Glyphs();
            byte[] codes = new byte[glyphs.Count];
            for (int index = 0; index < codes.Length; index++)
            {
                codes[index] = (byte)glyphs[index].z0kdk();
            }
            return codes;
        }

        protected override int BytesPerGlyph()
        {
            return 1;
        }
    }
}
