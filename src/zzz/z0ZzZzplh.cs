/*
 * Clip geometry made of a point array, a byte array and a readOnly flag, all passed unchanged to
 * the renderer's z0ldk when the clip is applied. Transforming returns a new instance with
 * transformed copies of the points, intersecting wraps both clips in a CompositeClipGeometry, and
 * local bounds map the points through the inverse of a matrix.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    /// <summary>
    /// Clip region base on point array
    /// <para>基于顶点的剪裁区域</para>
    /// </summary>
    class z0ZzZzplh : ClipGeometry
    {
        /// <summary>
        /// The fields are readonly, so Transform builds a new instance instead of changing this
        /// one.
        /// </summary>
        private readonly PointF[] points;
        private readonly bool readOnly;
        private readonly byte[] texts;

        /// <summary>
        /// New...
        /// </summary>
        internal z0ZzZzplh(PointF[] points, byte[] texts, bool readOnly)
        {
            this.points = points;
            this.texts = texts;
            this.readOnly = readOnly;
        }
        /// <summary>
        /// Apply clip region to renderer
        /// </summary>
        internal override void Apply(z0ZzZzioh g)
        {
            g.z0ldk(points, texts, readOnly);
        }
        internal override ClipGeometry Clone()
        {
            // The points are copied, and since PointF is a struct the copy is deep; the texts
            // array is shared with the original.
            z0ZzZzplh v = new z0ZzZzplh(points.Clone() as PointF[], texts, readOnly);
            return v;
        }
        internal override ClipGeometry Intersect(ClipGeometry value)
        {
            return new CompositeClipGeometry(this, value);
        }
        internal override ClipGeometry Transform(Matrix matrix)
        {
            // The original points stay unchanged, so only the returned geometry holds the result.
            var pts = points.Clone() as PointF[];
            matrix.TransformPoints(pts);
            return new z0ZzZzplh(pts, texts, readOnly);
        }
        internal override RectangleF GetLocalBounds(Matrix matrix)
        {
            RectangleF ret;
            if (matrix.IsIdentity)
            {
                // The identity matrix needs neither a clone nor an inversion.
                ret = GetBoundingRectangle(points);
            }
            else
            {
                PointF[] pts = (PointF[])points.Clone();
                // Inverting a clone leaves the caller's matrix unchanged.
                Matrix m2 = matrix.Clone();
                try
                {
                    m2.Invert();
                    m2.TransformPoints(pts);
                }
                finally
                {
                    // The clone is disposed even if inversion or the point transform throws.
                    if (m2 != null) m2.Dispose();
                }
                ret = GetBoundingRectangle(pts);
            }
            return ret;
        }
    }
}
