/*
 * A clip region that is a single rectangle. Intersecting it with another rectangle stays a
 * rectangle; intersecting it with any other geometry yields a CompositeClipGeometry holding both.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    internal class RectangleClipGeometry : ClipGeometry
    {
        internal readonly RectangleF Rect;
        internal override ClipGeometry Clone()
        {
            return new RectangleClipGeometry( this.Rect );
        }
        internal override void Apply( z0ZzZzioh graphics )
        {
            graphics.z0gdk( this.Rect );
        }
        internal RectangleClipGeometry( RectangleF rect )
        {
            this.Rect = rect;
        }

        internal override ClipGeometry Intersect( ClipGeometry geometry )
        {
            RectangleClipGeometry other = geometry as RectangleClipGeometry;
            if( other != null )
            {
                return new RectangleClipGeometry( 
                    RectangleF.Intersect( this.Rect, other.Rect ) );
            }
            return new CompositeClipGeometry( this, geometry );
        }

        /// <summary>
        /// Returns the bounding box of the transformed corners, so rotation widens the clip.
        /// Rotating a 10 by 10 square at the origin by 45 degrees gives about (-7.07, 0, 14.14,
        /// 14.14).
        /// </summary>
        internal override ClipGeometry Transform( Matrix matrix )
        {
            PointF[] points = ClipGeometry.ToPoints( this.Rect );
            matrix.TransformPoints( points );
            return new RectangleClipGeometry( ClipGeometry.GetBoundingRectangle( points ) );
        }

        /// <summary>
        /// Maps the corners back through the inverse of matrix and takes their bounding box. The
        /// matrix is cloned so the caller's matrix is left as given, and the clone is disposed
        /// afterwards.
        /// </summary>
        internal override RectangleF GetLocalBounds( Matrix matrix )
        {
            if( matrix.IsIdentity )
            {
                return this.Rect;
            }
            PointF[] points = ClipGeometry.ToPoints( this.Rect );
            using( Matrix inverse = matrix.Clone() )
            {
                inverse.Invert();
                inverse.TransformPoints( points );
            }
            return ClipGeometry.GetBoundingRectangle( points );
        }
    }
}
