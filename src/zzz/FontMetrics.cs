/*
 * Keeps font vertical metrics as fractions of the em and scales them to a font size or to
 * thousandths.
 */
namespace zzz
{
    internal class FontMetrics
    {
        private readonly z0ZzZzrfh boundingBox;
        private readonly double lineGap;
        private readonly double ascent;
        private readonly double descent;
        internal z0ZzZzrfh BoundingBox()
        {
            return boundingBox;
        }

        internal readonly double ItalicAngle = 0;
        /// <summary>
        /// Each value is divided by unitsPerEm. For example, ascent 1854 with unitsPerEm 2048
        /// stores about 0.905, so GetAscent(12) gives about 10.86 and AscentPerThousand gives about
        /// 905. A unitsPerEm of 0 yields infinity or NaN through double division. The bounding box
        /// is always all zeros.
        /// </summary>
        internal FontMetrics(double ascent, double descent, double lineGap, double unitsPerEm)
        {
            this.ascent = ascent / unitsPerEm;
            this.descent = descent / unitsPerEm;
            this.lineGap = lineGap / unitsPerEm;
            boundingBox = new z0ZzZzrfh(0, 0, 0, 0);
        }

        internal double AscentPerThousand()
        {
            return ascent * 1000;
        }

        internal double GetAscent(double size)
        {
            return ascent * size;
        }

        internal double GetDescent(double size)
        {
            return descent * size;
        }

        internal double GetLineGap(double size)
        {
            return lineGap * size;
        }

        /// <summary>
        /// Every field is readonly, so the shallow copy can share the bounding box object with the
        /// original.
        /// </summary>
        public FontMetrics Clone()
        {
            return (FontMetrics)MemberwiseClone();
        }

        internal double DescentPerThousand()
        {
            return descent * 1000;
        }
    }
}
