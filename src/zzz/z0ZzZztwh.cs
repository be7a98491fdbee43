using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace zzz
{
    /// <summary>
    /// PDF array of numbers, such as a rectangle [left bottom right top] or a matrix.
    /// </summary>
    internal class z0ZzZztwh
    {
        private readonly List<double> values;

        internal z0ZzZztwh(IEnumerable<double> values)
        {
            this.values = new List<double>(values);
        }

        /// <summary>
        /// PDF syntax of the array: numbers separated by spaces between brackets.
        /// </summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            text.Append('[');
            for (int i = 0; i < values.Count; i++)
            {
                if (i > 0)
                {
                    text.Append(' ');
                }
                text.Append(FormatNumber(values[i]));
            }
            text.Append(']');
            return text.ToString();
        }

        /// <summary>
        /// A PDF real: no exponent, at most five decimals, no trailing zeros.
        /// </summary>
        internal static string FormatNumber(double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                value = 0;
            }
            string text = value.ToString("0.#####", CultureInfo.InvariantCulture);
            return text == "-0" ? "0" : text;
        }
    }
}
