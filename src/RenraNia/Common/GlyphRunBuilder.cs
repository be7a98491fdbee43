/*
 * Builds a glyph list from a shaped layout one index at a time. It turns layout advances into
 * offsets measured against the font's own advance widths. Add must be called with increasing
 * indices, because each offset uses the width kept from the previous call.
 */
using System.Collections.Generic;

namespace RenraNia.Common
{
    internal class GlyphRunBuilder
    {
        private readonly FontFile m_Font;
        private readonly double m_Scale;
        private readonly int[] m_GlyphIds;
        private double m_LastWidth;
        private readonly int[] m_Advances;
        private readonly IList<Glyph> m_Glyphs = new List<Glyph>();

        internal IList<Glyph> Glyphs
        {
            get
            {
                return m_Glyphs;
            }
        }

        internal void Add(int index)
        {
            int glyphId = m_GlyphIds[index];
            float width = m_Font.GetAdvanceWidth(glyphId);
            // Offset is the previous font width minus the previous layout advance divided by the
            // scale, e.g. width 500, advance 1000 and scale 2 give 0, while an advance of 900
            // gives 50.
            double offset = index == 0 ? 0d : m_LastWidth - m_Advances[index - 1] / m_Scale;
            m_Glyphs.Add(new Glyph(glyphId, width, offset));
            m_LastWidth = width;
        }

        internal GlyphRunBuilder(FontFile font, GlyphLayout layout)
        {
            m_Font = font;
            m_GlyphIds = layout.GlyphIds;
            m_Advances = layout.Advances;
            m_Scale = layout.Scale;
        }
    }
}
