/*
 * Holds an ordered list of glyphs with a running total of their z0zfk() values, kept as width.
 * Subclasses fix the bytes used per glyph and how glyphs become bytes. Glyphs added through Add or
 * AddRange update the total. Glyphs set directly in the list returned by Glyphs do not.
 */
namespace zzz
{
    internal abstract class GlyphSequence
    {
        private double width;
        private readonly System.Collections.Generic.IList<z0ZzZzzwh> glyphs;
        protected abstract int BytesPerGlyph();

        internal abstract byte[] GetBytes();

        internal double Width()
        {
            return width;
        }

        internal bool IsEmpty()
        {
            return glyphs.Count == 0;
        }

        internal System.Collections.Generic.IList<z0ZzZzzwh> Glyphs()
        {
            return glyphs;
        }

        protected GlyphSequence()
        {
            glyphs = new System.Collections.Generic.List<z0ZzZzzwh>();
            width = 0;
        }

        /// <summary>
        /// The list passed in is kept by reference, not copied, so later Add calls also append to
        /// the caller's list. The loop sums z0zfk() over the starting glyphs to seed width.
        /// </summary>
        protected GlyphSequence(System.Collections.Generic.IList<z0ZzZzzwh> glyphs)
        {
            this.glyphs = glyphs;
            System.Collections.Generic.IEnumerator<z0ZzZzzwh> enumerator = glyphs.GetEnumerator();
            try
            {
                z0ZzZzzwh glyph;
                for (; enumerator.MoveNext(); width += glyph.z0zfk()) glyph = enumerator.Current;
            }
            finally
            {
                if (enumerator != null) z0ZzZzpvg.z0zfk(enumerator);
            }
        }

        internal void Add(z0ZzZzzwh glyph)
        {
            glyphs.Add(glyph);
            width += glyph.z0zfk();
        }

        /// <summary>
        /// The result is one slot longer than stride times count, and only every stride-th slot is
        /// filled, with the glyph's z0ldk(). For example, 3 glyphs with stride 2 give an array of
        /// 8, with indices 0, 2 and 4 set and the rest 0. An empty sequence gives an empty array.
        /// </summary>
        internal double[] GetAdjustments()
        {
            int count = glyphs.Count;
            if (count < 1)
            {
                return new double[0];
            }
            int stride = BytesPerGlyph();
            double[] result = new double[(count + 1) * stride];
            for (int glyph = 0, index = 0; glyph < count; glyph++, index += stride)
            {
                result[index] = glyphs[glyph].z0ldk();
            }
            return result;
        }

        /// <summary>
        /// Each glyph goes through Add so the width stays in step. The count is read once, so
        /// passing this sequence as other duplicates its glyphs and still ends.
        /// </summary>
        internal void AddRange(GlyphSequence other)
        {
            System.Collections.Generic.IList<z0ZzZzzwh> items = other.Glyphs();
            for (int count = items.Count, index = 0; index < count; index++)
            {
                Add(items[index]);
            }
        }
    }
}
