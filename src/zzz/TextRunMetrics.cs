/*
 * Supplies widths and heights for a run of text from its font, size, margin and width scale. The
 * constructor shown chains on with a z0ZzZztsh line-height calculator built from the style's font.
 */
namespace zzz
{
    internal partial class TextRunMetrics {
        internal TextRunMetrics(z0ZzZzhqh settings, z0ZzZznjh format)
            : this(settings, format, new z0ZzZztsh(settings.z0kdk().z0jdk()))
        {
        }
        internal virtual double GetTextWidth(GlyphSequence text)
        {
            return text.Width() * this.widthScale;
        }
#pragma warning disable
        internal double GetLinesHeight(int lineCount)
        {
            var num = 0d;
            // A count of zero or less gives 0. One line uses the font's z0zfk plus z0ldk at
            // fontSize, the same values DrawLines uses for ascent and thickness; more lines use
            // count times the line height. Then margin*3/4 is added, so 3 lines of 14 with margin
            // 4 give 42+3=45.
            if (lineCount > 0)
            {
                var y = this.lineHeightCalculator.z0gd(this.fontSize);
                num = (lineCount == 1      
                     ? this.font.z0zfk(this.fontSize) + this.font.z0ldk(this.fontSize)      
                     : (lineCount      
                     * y));
                num = (num + ((this.margin * 3d) / 4d));
            }

            return num;
        }


        private readonly z0ZzZzpqh font;
        private readonly double offsetX;
        [System.Runtime.CompilerServices.SpecialName]
        internal double OffsetX()
        {
            return this.offsetX;
        }

        private readonly double fontSize;
        private readonly double margin;
        [System.Runtime.CompilerServices.SpecialName]
        internal double Margin()
        {
            return this.margin;
        }

        private readonly z0ZzZznjh format;
        [System.Runtime.CompilerServices.SpecialName]
        internal z0ZzZznjh Format()
        {
            return this.format;
        }

        private readonly z0ZzZzrsh lineHeightCalculator;
        private readonly double widthScale;
    }
}
