/*
 * Narrows the lines to draw to those lying between two clip values read from the constructor's
 * argument, and returns them as a line index range.
 */
using System;

namespace zzz
{
    internal class ClippedLineRangeCalculator : LineRangeCalculator
    {
        internal override LineRange GetLineRange(double top, double lineHeight, int count)
        {
            // Example: top 700, clipTop 650 and lineHeight 20 give floor(2.5+0.1)=2; clipBottom
            // 500 gives ceil(10-0.1)=10, so the range is [2, min(10, count)). A start past the
            // last line yields the empty range (0, 0).
            var num1 = (int)Math.Floor((top - this.clipTop) / lineHeight + 0.1d);
            var num2 = (int)Math.Ceiling(((top - this.clipBottom) / lineHeight) - 0.1d);
            var outside = (num1 > (count - 1));
            LineRange result;
            if (outside == false)
            {
                result = new LineRange(Math.Max(0, num1), Math.Min(num2, count));
            }
            else
            {
                result = new LineRange(0, 0);
            }

            return result;
        }

        private readonly double clipTop;
        private readonly double clipBottom;
        internal ClippedLineRangeCalculator(z0ZzZzrfh ech) {
            this.clipTop = ech.z0sdk ();
            this.clipBottom = ech.z0jdk ();
        }
    }
}
