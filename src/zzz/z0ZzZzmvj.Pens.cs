using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// The pen factory of z0ZzZzmvj that the shape elements draw their lines with; it stands in
    /// this piece so it builds while the rest of the class waits.
    /// </summary>
    public static partial class z0ZzZzmvj
    {
        /// <summary>
        /// A pen of the colour, width and dash style; the caller disposes it.
        /// </summary>
        public static Pen z0zfk_jiejie20250110151206(Color color, float width, DashStyle dashStyle)
        {
            Pen pen = new Pen(color, width);
            pen.DashStyle = dashStyle;
            return pen;
        }
    }
}
