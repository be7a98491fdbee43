using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// Clip region of the PDF graphics, kept in page coordinates (the world transform already
    /// applied).
    /// </summary>
    internal abstract class z0ZzZzilh
    {
        /// <summary>
        /// Applies the clip to the renderer.
        /// </summary>
        internal abstract void z0za(z0ZzZzioh g);

        /// <summary>
        /// A copy.
        /// </summary>
        internal abstract z0ZzZzilh z0lq();

        /// <summary>
        /// The intersection with another clip.
        /// </summary>
        internal abstract z0ZzZzilh z0xa(z0ZzZzilh value);

        /// <summary>
        /// The clip with its points mapped by matrix.
        /// </summary>
        internal abstract z0ZzZzilh z0ca(Matrix matrix);

        /// <summary>
        /// Bounds in the coordinates of the given world transform.
        /// </summary>
        internal abstract RectangleF z0va(Matrix matrix);

        /// <summary>
        /// A rectangle clip set under the transform.
        /// </summary>
        internal static z0ZzZzilh z0zfk(RectangleF rect, Matrix transform)
        {
            return new z0ZzZztlh(rect, transform);
        }

        /// <summary>
        /// True when the transform keeps rectangles axis-aligned, so a text box can narrow the clip.
        /// </summary>
        internal static bool z0zfk(Matrix transform)
        {
            if (transform == null)
            {
                return true;
            }
            float[] elements = transform.Elements;
            return elements[1] == 0f && elements[2] == 0f;
        }

        /// <summary>
        /// The bounding box of the points.
        /// </summary>
        internal static RectangleF z0zfk(PointF[] points)
        {
            if (points == null || points.Length == 0)
            {
                return RectangleF.Empty;
            }
            float left = points[0].X, top = points[0].Y, right = left, bottom = top;
            foreach (PointF point in points)
            {
                if (point.X < left) left = point.X;
                if (point.X > right) right = point.X;
                if (point.Y < top) top = point.Y;
                if (point.Y > bottom) bottom = point.Y;
            }
            return RectangleF.FromLTRB(left, top, right, bottom);
        }
    }
}
