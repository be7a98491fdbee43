/*
 * Maps text to glyph IDs through the font's cmap tables and builds an EncodedText of glyphs plus a
 * glyph-to-character ToUnicode map. Characters in the skip range are dropped. Each remaining
 * character is resolved by GetGlyphId, which caches results and takes the first table that returns
 * a nonzero ID. When kerning is requested and the font has a kerning table, each glyph after the
 * first gets an offset from its pair value. Subclasses decide how Glyph and IGlyphRun objects are
 * built.
 */
using System.Collections.Generic;
using System.Text;

namespace RenraNia.Common
{
    internal abstract partial class GlyphTextEncoder : TextEncoder
    {
        private readonly double m_KerningScale;
        private readonly FontFile m_Font;
        private readonly FontStream m_FontStream;
        private readonly Dictionary<int, int> m_GlyphCache;
        private readonly List<CmapTable> m_CmapTables;

        protected abstract Glyph CreateGlyph(int glyphId, char ch, double width, double offset);

        protected abstract IGlyphRun CreateGlyphRun(IList<Glyph> glyphs);

        /// <summary>
        /// Scores by platform (Windows 0, ISO 100, others 200) plus encoding (Symbol adds 0 for
        /// symbolic fonts and 10 otherwise, Unicode BMP the reverse, others 20), plus 1 for a
        /// non-SimpleCmapTable; e.g. a simple Windows BMP table for a non-symbolic font scores 0,
        /// an ISO symbol table 110.
        /// </summary>
        private static int GetCmapPriority(CmapTable table, bool symbolic)
        {
            int score;
            switch (table.Platform)
            {
                case CmapPlatform.Windows:
                    score = 0;
                    break;
                case CmapPlatform.Iso:
                    score = 100;
                    break;
                default:
                    score = 200;
                    break;
            }
            switch (table.Encoding)
            {
                case CmapEncoding.Symbol:
                    score += symbolic ? 0 : 10;
                    break;
                case CmapEncoding.UnicodeBmp:
                    score += symbolic ? 10 : 0;
                    break;
                default:
                    score += 20;
                    break;
            }
            if (!(table is SimpleCmapTable))
            {
                score++;
            }
            return score;
        }

        public FontFile Font
        {
            get
            {
                return m_Font;
            }
        }

        protected static bool IsSkippedChar(char ch)
        {
            // Both range ends are inclusive.
            return ch >= Consts.SkipRangeStart && ch <= Consts.SkipRangeEnd;
        }

        internal override EncodedText Encode(string text, TextEncodeOptions options)
        {
            return this.EncodeGlyphs(text, options);
        }

        protected EncodedText EncodeGlyphs(string text, TextEncodeOptions options)
        {
            int count = text == null ? 0 : text.Length;
            List<int> glyphIds = new List<int>(count);
            StringBuilder chars = new StringBuilder();
            // With no cmap tables no characters are collected, so the result holds an empty run
            // and an empty map.
            if (m_CmapTables != null)
            {
                for (int i = 0; i < count; i++)
                {
                    char ch = text[i];
                    if (!IsSkippedChar(ch))
                    {
                        glyphIds.Add(GetGlyphId(ch));
                        chars.Append(ch);
                    }
                }
            }
            IDictionary<int, string> toUnicode = new Dictionary<int, string>(count);
            IList<Glyph> glyphs = new List<Glyph>(count);
            count = glyphIds.Count;
            KerningTable kerning = m_Font.GetKerningTable();
            bool useKerning = (options & TextEncodeOptions.Kerning) != 0 && kerning != null && glyphIds != null;
            string str = chars.ToString();
            for (int i = 0; i < count; i++)
            {
                char ch = str[i];
                int glyphId = glyphIds == null ? ch : glyphIds[i];
                double offset = 0d;
                if (useKerning && i > 0)
                {
                    // The pair value is negated and scaled, e.g. a pair value of -80 with
                    // m_KerningScale 0.001 gives an offset of 0.08.
                    offset = -kerning.GetValue(glyphIds[i - 1], glyphId) * m_KerningScale;
                }
                Glyph glyph = CreateGlyph(glyphId, ch, m_Font.GetAdvanceWidth(glyphId), offset);
                // The first character mapped to a glyph ID wins; later characters sharing that
                // glyph leave the entry alone.
                if (!toUnicode.ContainsKey(glyph.Id))
                {
                    toUnicode.Add(glyph.Id, ch.ToString());
                }
                glyphs.Add(glyph);
            }
            return new EncodedText(CreateGlyphRun(glyphs), toUnicode);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                if (m_FontStream != null)
                {
                    // The font stream is released only on explicit disposal, after the base class
                    // has run.
                    DisposeUtil.Dispose(m_FontStream);
                }
            }
        }

        internal override int GetGlyphId(char ch)
        {
            int glyphId = 0;
            // Results are cached by character code, including 0 when no table maps the character,
            // so each character is looked up in the tables at most once; the order of m_CmapTables
            // decides which table wins.
            if (m_GlyphCache.TryGetValue(ch, out glyphId))
            {
                return glyphId;
            }
            foreach (CmapTable table in m_CmapTables)
            {
                glyphId = table.GetGlyphId(ch);
                if (glyphId != 0)
                {
                    break;
                }
            }
            m_GlyphCache.Add(ch, glyphId);
            return glyphId;
        }
    }
}
