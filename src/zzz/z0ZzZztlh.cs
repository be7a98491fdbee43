using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// Clip made from a rectangle under a world transform; z0zfk keeps the rectangle as given so an
    /// unchanged clip is not rebuilt.
    /// </summary>
    internal class z0ZzZztlh : z0ZzZzplh
    {
        internal readonly RectangleF z0zfk;

        internal z0ZzZztlh(RectangleF rect, Matrix transform)
            : base(Corners(rect, transform), null, false)
        {
            this.z0zfk = rect;
        }

        private static PointF[] Corners(RectangleF rect, Matrix transform)
        {
            PointF[] points = new PointF[]
            {
                new PointF(rect.Left, rect.Top), new PointF(rect.Right, rect.Top),
                new PointF(rect.Right, rect.Bottom), new PointF(rect.Left, rect.Bottom)
            };
            if (transform != null && !transform.IsIdentity)
            {
                transform.TransformPoints(points);
            }
            return points;
        }
    }
}
