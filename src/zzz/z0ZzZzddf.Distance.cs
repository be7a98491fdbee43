using System;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// The point-to-rectangle distance of z0ZzZzddf that the caret code uses to choose the nearer
    /// of two input fields.
    /// </summary>
    internal static partial class z0ZzZzddf
    {
        /// <summary>
        /// Distance from the point to the nearest point of the rectangle; 0 inside it.
        /// </summary>
        public static float z0etk(float x, float y, RectangleF rect)
        {
            float dx = Math.Max(Math.Max(rect.Left - x, 0f), x - rect.Right);
            float dy = Math.Max(Math.Max(rect.Top - y, 0f), y - rect.Bottom);
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
