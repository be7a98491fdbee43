/*
 * Encodes shaped text whose layout supplies glyph IDs, advances and a cluster map that gives a
 * glyph index for each character. It falls back to plain cmap encoding when the text is empty or
 * the map length doesn't match it. Characters are grouped by glyph index, and glyphs that no
 * character points to extend the cluster before them. Glyphs go through GlyphRunBuilder in index
 * order, and ToUnicode entries are written per glyph.
 */
using System.Collections.Generic;

namespace RenraNia.Common
{
    internal class ShapedTextEncoder : GlyphTextEncoder
    {
        protected override IGlyphRun CreateGlyphRun(IList<Glyph> glyphs)
        {
            return new GlyphRun(glyphs);
        }

        protected override Glyph CreateGlyph(int glyphId, char ch, double width, double offset)
        {
            return new Glyph(glyphId, width, offset);
        }

        internal override IGlyphRun CreateEmptyGlyphRun()
        {
            return new GlyphRun();
        }

        internal ShapedTextEncoder(FontFile font, FontStream stream)
            : base(font, stream)
        {
        }

        internal override EncodedText Encode(string text, TextEncodeOptions options, GlyphLayout layout)
        {
            IDictionary<int, string> toUnicode = new Dictionary<int, string>();
            GlyphRunBuilder builder = new GlyphRunBuilder(this.Font, layout);
            int[] clusterMap = layout.ClusterMap;
            bool fallback = string.IsNullOrEmpty(text) || clusterMap == null || clusterMap.Length != text.Length;
            if (fallback)
            {
                return this.EncodeGlyphs(text, options);
            }
            int[] glyphIds = layout.GlyphIds;
            int charCount = clusterMap.Length;
            int glyphCount = glyphIds.Length;
            List<char>[] clusters = new List<char>[glyphCount];
            for (int i = 0; i < charCount; i++)
            {
                int glyphIndex = clusterMap[i];
                if (clusters[glyphIndex] == null)
                {
                    clusters[glyphIndex] = new List<char>();
                }
                clusters[glyphIndex].Add(text[i]);
            }
            int start = 0;
            // Leading glyphs that no character points to are added without any ToUnicode entry.
            while (clusters[start] == null && start <= glyphCount)
            {
                builder.Add(start);
                start++;
            }
            int end = start + 1;
            while (end <= glyphCount)
            {
                // The cluster grows over following glyphs with no characters, so it spans start to
                // end - 1.
                while (end < glyphCount && clusters[end] == null)
                {
                    end++;
                }
                string chars = new string(clusters[start].ToArray());
                int glyphsInCluster = end - start;
                if (glyphsInCluster > 1)
                {
                    // If Expand's result doesn't have exactly one character per glyph, e.g. 1
                    // character for 2 glyphs, the cluster's first character is repeated instead,
                    // giving two copies.
                    string expanded = LigatureHelper.Expand(chars);
                    if (expanded.Length != glyphsInCluster)
                    {
                        expanded = new string(chars[0], glyphsInCluster);
                    }
                    for (int j = 0, glyphIndex = start; j < glyphsInCluster; j++, glyphIndex++)
                    {
                        char ch = expanded[j];
                        if (IsSkippedChar(ch))
                        {
                            continue;
                        }
                        builder.Add(glyphIndex);
                        // Assigning by index means a later cluster that uses the same glyph ID
                        // replaces the earlier text, unlike EncodeGlyphs, which keeps the first.
                        toUnicode[glyphIds[glyphIndex]] = ch.ToString();
                    }
                }
                else if (!IsSkippedChar(chars[0]))
                {
                    builder.Add(start);
                    // A single-glyph cluster maps that glyph to all its characters, e.g. two
                    // characters shaped into one glyph get a two-character string.
                    toUnicode[glyphIds[start]] = chars;
                }
                // After the last cluster, start becomes glyphCount and end glyphCount + 1, which
                // ends the loop.
                start = end;
                end++;
            }
            return new EncodedText(CreateGlyphRun(builder.Glyphs), toUnicode);
        }
    }
}
