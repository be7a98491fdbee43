/*
 * Wraps a font program, a text shaper and a glyph usage tracker. Shape runs the shaper and records
 * the glyphs it returns in the usage tracker, which ResetUsage clears and HasUsedGlyphs queries.
 * Style and metric questions go to the font program, and per-character glyph lookups go to the
 * shaper.
 */
namespace zzz
{
    internal class PdfFont : z0ZzZzhth
    {
        private readonly z0ZzZzvsh usage;
        private readonly TextShaper shaper;
        private readonly z0ZzZziah program;
        internal z0ZzZzzgh GlyphMap()
        {
            return usage.z0rf();
        }

        internal bool IsBold()
        {
            return program.z0kdk();
        }

        /// <summary>
        /// Only the program and shaper are disposed. The usage tracker is left alone.
        /// </summary>
        protected override void z0ij(bool disposing)
        {
            if (disposing)
            {
                program.Dispose();
                shaper.Dispose();
            }
        }

        internal bool IsItalic()
        {
            return program.z0zfk();
        }

        internal FontMetrics Metrics()
        {
            return program.z0jdk();
        }

        /// <summary>
        /// Null or empty text gives false. Otherwise the text is scanned from the end, and true is
        /// returned at the first character whose glyph index is 0.
        /// </summary>
        internal bool HasMissingGlyphs(string text)
        {
            if (!((object)text == null ? false : text.Length > 0))
            {
                return false;
            }
            for (int index = text.Length - 1; index >= 0; index--)
            {
                if (shaper.GetGlyphIndex(text[index]) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Every shaped result is recorded in usage before its glyph sequence is returned.
        /// </summary>
        internal GlyphSequence Shape(string text, z0ZzZzzah options)
        {
            z0ZzZzvwh shaped = shaper.Shape(text, options);
            usage.z0bf(shaped.z0ldk());
            return shaped.z0zfk();
        }

        internal TextShaper Shaper()
        {
            return shaper;
        }

        internal void ResetUsage()
        {
            usage.z0vf();
        }

        internal bool HasUsedGlyphs()
        {
            return usage.z0tf();
        }

        internal bool IsSymbolic()
        {
            return program.z0af();
        }

        internal int GetGlyphIndex(char character)
        {
            int index = shaper.GetGlyphIndex(character);
            return index;
        }

        internal PdfFont(z0ZzZzvsh usage, z0ZzZziah program, TextShaper shaper)
        {
            this.usage = usage;
            this.program = program;
            this.shaper = shaper;
        }

        internal bool IsFixedPitch()
        {
            return program.z0df();
        }
    }
}
