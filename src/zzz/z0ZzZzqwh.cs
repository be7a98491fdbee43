using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Number helpers of the PDF writer.
    /// </summary>
    internal static class z0ZzZzqwh
    {
        /// <summary>
        /// The smaller of two numbers.
        /// </summary>
        internal static double z0ldk(double a, double b)
        {
            return a < b ? a : b;
        }

        /// <summary>
        /// The larger of two numbers.
        /// </summary>
        internal static double z0kdk(double a, double b)
        {
            return a > b ? a : b;
        }

        /// <summary>
        /// The nearest whole number.
        /// </summary>
        internal static int z0kdk(double value)
        {
            return (int)System.Math.Round(value);
        }

        /// <summary>
        /// The smallest rectangle holding every point.
        /// </summary>
        internal static z0ZzZzrfh z0ldk(IList<z0ZzZzqfh> points)
        {
            double left = double.MaxValue, bottom = double.MaxValue, right = double.MinValue, top = double.MinValue;
            foreach (z0ZzZzqfh point in points)
            {
                left = z0ldk(left, point.GetX());
                right = z0kdk(right, point.GetX());
                bottom = z0ldk(bottom, point.GetY());
                top = z0kdk(top, point.GetY());
            }
            if (points.Count == 0)
            {
                return new z0ZzZzrfh(0, 0, 0, 0);
            }
            return new z0ZzZzrfh(left, bottom, right, top);
        }
    }
}
