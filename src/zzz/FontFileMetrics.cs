using TrueTypeFonts;

namespace zzz
{
    /// <summary>
    /// A font file's vertical metrics from its head and hhea tables, in font units: units per em
    /// (z0fdk), ascent, descent and line spacing, and each of them at a size.
    /// </summary>
    internal class FontFileMetrics
    {
        private readonly float unitsPerEm;
        private readonly float ascent;
        private readonly float descent;
        private readonly float lineSpacing;

        internal FontFileMetrics(z0ZzZzkth file)
        {
            HeadTable head = file.Head;
            this.unitsPerEm = head == null ? 1000f : head.GetUnitsPerEm();
            HheaTable hhea = file.Hhea;
            if (hhea != null)
            {
                this.ascent = hhea.Ascender;
                // hhea stores the descender below the baseline as a negative number.
                this.descent = -hhea.Descender;
                this.lineSpacing = this.ascent + this.descent + hhea.LineGap;
            }
        }

        /// <summary>
        /// The units per em.
        /// </summary>
        internal float z0fdk
        {
            get
            {
                return this.unitsPerEm;
            }
        }

        /// <summary>
        /// The ascent at an em of size.
        /// </summary>
        internal double z0zfk(double size)
        {
            return this.ascent * size / this.unitsPerEm;
        }

        /// <summary>
        /// The descent at an em of size.
        /// </summary>
        internal double z0kdk(double size)
        {
            return this.descent * size / this.unitsPerEm;
        }

        /// <summary>
        /// The line spacing at an em of size.
        /// </summary>
        internal double z0ldk(double size)
        {
            return this.lineSpacing * size / this.unitsPerEm;
        }

        /// <summary>
        /// The metrics as the text layout code takes them.
        /// </summary>
        internal z0ZzZzpqh z0kdk()
        {
            return new z0ZzZzpqh(this.ascent, this.descent, this.lineSpacing, this.unitsPerEm);
        }
    }
}
