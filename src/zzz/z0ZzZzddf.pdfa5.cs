using System.Drawing;

namespace zzz
{
    internal static partial class z0ZzZzddf
    {
        /// <summary>
        /// The colour as a PDF colour value: its red, green and blue as 0..1 components (alpha is
        /// left to the graphics state).
        /// </summary>
        internal static ColorValue z0eek(Color color)
        {
            return new ColorValue(new double[] { color.R / 255.0, color.G / 255.0, color.B / 255.0 });
        }
    }
}
