/*
 * Glyph sequence that encodes each glyph's code in two bytes.
 */
namespace zzz
{
    internal class TwoByteGlyphSequence : GlyphSequence
    {
        internal TwoByteGlyphSequence(System.Collections.Generic.IList<z0ZzZzzwh> glyphs) : base(glyphs)
        {
        }

        internal TwoByteGlyphSequence()
        {
        }

        /// <summary>
        /// Codes are written big-endian, high byte first. For example, code 300 gives bytes 1 and
        /// 44. Only the low 16 bits survive, because shifts stop at 8. An empty sequence gives an
        /// empty array.
        /// </summary>
        internal override byte[] GetBytes()
        {
            System.Collections.Generic.IList<z0ZzZzzwh> glyphs = Glyphs();
            int count = glyphs.Count;
            if (count < 1)
            {
                return new byte[0];
            }
            int size = BytesPerGlyph();
            byte[] result = new byte[count * size];
            int index = 0;
            for (int glyph = 0; glyph < count; glyph++)
            {
                int code = glyphs[glyph].z0kdk();
                for (int shift = size - 1; shift >= 0; shift--)
                {
                    result[index++] = (byte)(code >> 8 * shift & 255);
                }
            }
            return result;
        }

        protected override int BytesPerGlyph()
        {
            return 2;
        }
    }
}
