/*
 * Builds clip regions for drawing. Create turns a rectangle plus a matrix into a
 * RectangleClipGeometry when the result is still an axis-aligned box; otherwise it builds a
 * z0ZzZzplh from the four transformed corners. Subclasses implement applying the clip to a
 * z0ZzZzioh, and also transforming, intersecting and cloning it. They share the corner and
 * bounding-box helpers below.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace zzz
{
    internal abstract class ClipGeometry
    {
        internal abstract void Apply( z0ZzZzioh graphics );
        internal abstract ClipGeometry Transform( Matrix matrix );
        internal abstract RectangleF GetLocalBounds( Matrix matrix );
        internal abstract ClipGeometry Intersect( ClipGeometry geometry );
        internal abstract ClipGeometry Clone();
        protected ClipGeometry() { }

        /// <summary>
        /// Picks the simplest exact shape. The identity matrix keeps the rectangle, a pure
        /// translation offsets it, and an axis-aligned matrix still yields a rectangle because the
        /// transformed corners stay a box. For example, scale 2,3 with offset 10,0 maps (0,0,4,5)
        /// to corners (10,0),(18,0),(18,15),(10,15), which give (10,0,8,15).
        /// </summary>
        internal static ClipGeometry Create( RectangleF rect, Matrix matrix )
        {
            if( matrix.IsIdentity )
            {
                return new RectangleClipGeometry( rect );
            }
            float[] arr = matrix.Elements;
            // Elements is ordered m11, m12, m21, m22, dx, dy. This test accepts a unit linear
            // part, so only the offset dx, dy remains to apply.
            if( 
                ClipGeometry.IsZero( arr[0] - 1 ) 
                && ClipGeometry.IsZero( arr[1] )
                && ClipGeometry.IsZero( arr[2] )
                && ClipGeometry.IsZero( arr[3] - 1 ) )
            {
                rect.Offset( arr[4], arr[5] );
                return new RectangleClipGeometry( rect );
            }
            PointF[] points = ClipGeometry.ToPoints( rect );
            matrix.TransformPoints( points );
            if( IsAxisAligned( matrix ) )
            {
                return new RectangleClipGeometry( ClipGeometry.GetBoundingRectangle( points ) );
            }
            // The point types follow ToPoints' corner order: one start, three lines, with the last
            // line also closing the figure.
            return new z0ZzZzplh( points,
                  new byte[]
                    {
                        (byte)PathPointType.Start,
                        (byte)PathPointType.Line,
                        (byte)PathPointType.Line,
                        (byte)(PathPointType.Line | PathPointType.CloseSubpath)
                    },
                    true
                );
        }
        /// <summary>
        /// True for scale-only matrices, where m12 and m21 are zero. Also true for axis-swapping
        /// matrices such as 90-degree rotations, where m11 and m22 are zero. In both cases the
        /// edges stay parallel to the axes.
        /// </summary>
        internal static bool IsAxisAligned( Matrix matrix )
        {
            float[] arr = matrix.Elements;
            return ( IsZero( arr[0] ) && IsZero( arr[3] ) )
                    || ( IsZero( arr[1] ) && IsZero( arr[2] ) );
        }
        /// <summary>
        /// The 1e-6 tolerance absorbs float rounding in the matrix elements.
        /// </summary>
        private static bool IsZero( double value )
        {
            return Math.Abs( value ) < 0.000001;
        }
        protected static PointF[] ToPoints( RectangleF rect )
        {
            return new PointF[]
            {
                new PointF(rect.Left,rect.Top),
                new PointF(rect.Right,rect.Top),
                new PointF(rect.Right,rect.Bottom),
                new PointF(rect.Left,rect.Bottom)
            };
        }

        /// <summary>
        /// With no points, left would exceed right and the size would be negative. Create and
        /// RectangleClipGeometry pass the four corners from ToPoints.
        /// </summary>
        protected static RectangleF GetBoundingRectangle( PointF[] pts )
        {
            float minX = float.MaxValue;
            float minY = float.MaxValue;
            float maxX = float.MinValue;
            float maxY = float.MinValue;
            foreach( PointF pt in pts )
            {
                minX = Math.Min( minX , pt.X );
                minY = Math.Min( minY , pt.Y );
                maxX = Math.Max( maxX , pt.X );
                maxY = Math.Max( maxY , pt.Y  );
            }
            return RectangleF.FromLTRB( minX , minY , maxX , maxY );
        }
    }
}
