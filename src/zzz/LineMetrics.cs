/*
 * Computes the height of a block of lines from a font's ascent, descent and line spacing, read
 * through z0ZzZzddf from either a System.Drawing.Font or a z0ZzZzxzj. The units per inch of the
 * font's unit and of the requested unit are stored with the metrics and passed to z0ZzZzddf.z0lak
 * when a height is produced. Create returns an instance with every field zero for a null font.
 */
using System.Drawing;

namespace zzz
{
    internal class LineMetrics
    {
        internal static LineMetrics Create(Font font, GraphicsUnit unit)
        {
            if (font == null)
                return new LineMetrics();
            else
                return new LineMetrics(font, unit);
        }
        internal LineMetrics(z0ZzZzxzj font, GraphicsUnit unit)
        {
            this.ascent = z0ZzZzddf.z0uqk(font);
            this.descent = z0ZzZzddf.z0oqk(font);
            this.lineSpacing = z0ZzZzddf.z0tqk(font);
            this.sourceUnitsPerInch = DpiHelper.GetUnitsPerInch(font.z0ydk);
            this.targetUnitsPerInch = DpiHelper.GetUnitsPerInch(unit);
        }

        private float sourceUnitsPerInch;
        private float lineSpacing;
        private float targetUnitsPerInch;
        private float ascent;
        private float descent;

        internal static LineMetrics Create(z0ZzZzxzj font, GraphicsUnit unit)
        {
            if (font == null)
                return new LineMetrics();
            else
                return new LineMetrics(font, unit);
        }
        internal LineMetrics(Font font, GraphicsUnit unit)
        {
            this.ascent = z0ZzZzddf.z0iqk(font);
            this.descent = z0ZzZzddf.z0pqk(font);
            this.lineSpacing = z0ZzZzddf.z0yqk(font);
            sourceUnitsPerInch = DpiHelper.GetUnitsPerInch(font.Unit);
            targetUnitsPerInch = DpiHelper.GetUnitsPerInch(unit);
        }

        /// <summary>GetHeight(lineCount).</summary>
        internal float z0zfk(int lineCount)
        {
            return GetHeight(lineCount);
        }

        internal float GetHeight(int lineCount)
        {
            // Example: 3 lines with spacing 14, ascent 11 and descent 3 give 14 * 2 + 11 + 3 = 42
            // before the unit step; a single line gives just ascent plus descent.
            float height = this.lineSpacing * (lineCount - 1) + this.ascent + this.descent;
            return z0ZzZzddf.z0lak(height, sourceUnitsPerInch, targetUnitsPerInch);
        }

        internal LineMetrics()
        {
        }
    }
}
