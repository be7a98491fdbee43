/*
 * Holds an immutable pair of double bounds and tests integers against them inclusively. It
 * compares two ranges by exact equality of both bounds, and can flatten a sequence of ranges into
 * a single list of bounds for z0ZzZztwh.
 */
using System.Collections.Generic;
using zzz;

namespace zzz
{
    internal class z0ZzZzgfh
    {
        private readonly double end;
        private readonly double start;
        [System.Runtime.CompilerServices.SpecialName]
        internal double z0jdk()
        {
            return start;
        }

        internal double z0kdk()
        {
            return end;
        }

        internal double z0ldk()
        {
            return start;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal double z0hdk()
        {
            return end;
        }

        internal z0ZzZzgfh(double rangeStart, double rangeEnd)
        {
            start = rangeStart;
            end = rangeEnd;
        }

        /// <summary>
        /// Both ends are inclusive: with start 0 and end 10, the values 0 and 10 pass and 11 fails.
        /// </summary>
        internal bool z0ldk(int value)
        {
            return start <= value && value <= end;
        }

        internal bool z0ldk(z0ZzZzgfh other)
        {
            return start == other.start && end == other.end;
        }

        /// <summary>
        /// Appends start then end for each range in order, so ranges (0,1) and (2,5) give [0, 1, 2,
        /// 5]; an empty sequence gives an empty list.
        /// </summary>
        internal static z0ZzZztwh z0zfk(IEnumerable<z0ZzZzgfh> ranges)
        {
            List<double> values = new List<double>();
            foreach (z0ZzZzgfh range in ranges)
            {
                values.Add(range.z0ldk());
                values.Add(range.z0kdk());
            }
            return new z0ZzZztwh(values);
        }
    }
}
