/*
 * The default range covers every line and ignores top and line height; ClippedLineRangeCalculator
 * overrides it.
 */
namespace zzz
{
    internal class LineRangeCalculator
    {
        internal virtual LineRange GetLineRange(double top, double lineHeight, int count)
        {
            return new LineRange(0, count);
        }

        public LineRangeCalculator() {
        }
    }
}
