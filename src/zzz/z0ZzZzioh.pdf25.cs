using System.Drawing;

namespace zzz
{
    internal partial class z0ZzZzioh
    {
        /// <summary>
        /// Clips to a rectangle given in the drawing unit (RectangleClipGeometry.Apply).
        /// </summary>
        internal void z0gdk(RectangleF rect)
        {
            Rect(rect).Line(" re W n");
        }
    }
}
