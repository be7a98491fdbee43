/*
 * Lays out text that may contain tabs by shaping each tab-separated segment on its own and joining
 * the runs. When a tab width is set, each segment's first glyph is given an adjustment that moves
 * it to a tab stop.
 */
namespace zzz
{
    internal class TabbedTextLayout
    {
        private GlyphSequence result;
        private readonly bool kerning;
        private bool rightToLeft;
        private readonly PdfFont font;
        private readonly double tabWidth;
        internal GlyphSequence Layout(string text)
        {
            // Text that is empty or only whitespace, tabs included, is shaped as one run with no
            // tab handling. Null text throws at Trim.
            if (string.IsNullOrEmpty(text.Trim()))
            {
                return ShapeRun(text);
            }
            result = null;
            int tabCount = 0;
            // tabCount is the number of tab stops to advance before a segment. The first non-empty
            // segment uses the count of empty segments before it, and each later one uses 1 plus
            // the number of empty segments between them. For example, "a\t\tb" gives "a" with 0
            // and "b" with 2.
            string[] segments = text.Split('\t');
            // For right-to-left text, segments are reversed so they are joined in visual order.
            if (rightToLeft) System.Array.Reverse(segments);
            foreach (string segment in segments)
            {
                if (!string.IsNullOrEmpty(segment))
                {
                    AddSegment(segment, tabCount);
                    tabCount = 1;
                }
                else
                {
                    tabCount++;
                }
            }
            return result;
        }

        private GlyphSequence ShapeRun(string text)
        {
            z0ZzZzzah options = 0;
            if (rightToLeft) options |= z0ZzZzzah.RightToLeft;
            // Kerning is requested only when both the flag and z0ZzZzsah.z0zfk() allow it.
            if (kerning && z0ZzZzsah.z0zfk()) options |= z0ZzZzzah.Kerning;
            return font.Shape(text, options);
        }

        private void AddSegment(string text, int tabCount)
        {
            GlyphSequence run = ShapeRun(text);
            if (tabWidth != 0)
            {
                z0ZzZzzwh first = run.Glyphs()[0];
                double position = 0;
                if (result != null)
                {
                    position = result.Width();
                }
                // The target is the stop tabCount stops past the last stop at or before the
                // current width. For example, width 50, tabWidth 36 and tabCount 1 give (1 + 1) ×
                // 36 − 50 = 22. With tabCount 0 at width 0, the offset is 0.
                double offset = ((int)(position / tabWidth) + tabCount) * tabWidth - position;
                // The first glyph keeps its first two values and gets the offset, negated, as its
                // third.
                run.Glyphs()[0] = new z0ZzZzzwh(first.z0kdk(), first.z0jdk(), -offset);
            }
            if (result == null)
            {
                result = run;
                return;
            }
            result.AddRange(run);
        }

        internal TabbedTextLayout(PdfFont font, double tabWidth, bool rightToLeft, bool kerning)
        {
            this.font = font;
            this.tabWidth = tabWidth;
            this.rightToLeft = rightToLeft;
            this.kerning = kerning;
        }
    }
}
