/*
 * Builds a GraphicsPath of four points joined by straight lines, fills and outlines it through
 * Draw, and tests whether a point lies in a polygon by counting crossings of a vertical ray. Each
 * instance owns its path until Dispose releases it; the shared Empty instance keeps a path with no
 * figures.
 */
using System;

using System.Runtime.InteropServices;

using System.Drawing;
using System.Drawing.Drawing2D;


using System.ComponentModel;

using System.Collections.Generic;

using System.Windows.Forms;

namespace zzz
{
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RegionUtil : IDisposable
    {
        public static readonly RegionUtil Empty;
        private GraphicsPath path = new GraphicsPath();
        public RegionUtil(PointF p1, PointF p2, PointF p3, PointF p4, bool closeFigure)
        {
            this.path = zzzCalculateCircleIntersectionArea(p1, p2, p3, p4, closeFigure);
        }
        public void Dispose()
        {
            if (this.path != null)
            {
                this.path.Dispose();
                this.path = null;
            }
        }
        protected RegionUtil()
        {
        }
        /// <summary>
        /// True when the edge from start to end crosses the vertical line through point at a Y
        /// above point.Y.
        /// </summary>
        private static bool zzzIsIntersectedWithRayCast(PointF point, PointF start, PointF end)
        {
            bool flag = false;
            float x = end.X;
            float y = end.Y;
            float x2 = start.X;
            float y2 = start.Y;
            // One endpoint must be strictly left of point.X and the other at or right of it, so a
            // vertex on the line counts for only one of its edges and x never equals x2 in the
            // division below.
            bool flag3 = (x < point.X && x2 >= point.X) || (x >= point.X && x2 < point.X);
            if (flag3)
            {
                // Edge (0,0)-(10,10) at point (4,1) gives 4, which is above 1, so it counts.
                float num = (y - y2) / (x - x2) * (point.X - x2) + y2;
                flag = (num > point.Y);
            }
            return flag;
        }
        /// <summary>
        /// p1 (0,0), p2 (10,0), dx 0, dy 5 gives the closed rectangle (0,0),(10,0),(10,5),(0,5).
        /// </summary>
        public static GraphicsPath zzzCalculateCircleIntersectionArea(PointF p1, PointF p2, float dx, float dy)
        {
            return zzzCalculateCircleIntersectionArea(p1, p2, new PointF(p2.X + dx, p2.Y + dy), new PointF(p1.X + dx, p1.Y + dy), true);
        }
        public static GraphicsPath zzzCalculateCircleIntersectionArea(float x1, float y1, float x2, float y2, float dx, float dy)
        {
            return zzzCalculateCircleIntersectionArea(new PointF(x1, y1), new PointF(x2, y2), new PointF(x2 + dx, y2 + dy), new PointF(x1 + dx, y1 + dy), true);
        }
        public static GraphicsPath zzzCalculateCircleIntersectionArea(PointF p1, PointF p2, PointF p3, PointF p4, bool closeFigure)
        {
            GraphicsPath region = new GraphicsPath();
            region.AddLine(p1, p2);
            region.AddLine(p2, p3);
            region.AddLine(p3, p4);
            // Without this line the figure stays open at p4.
            if (closeFigure)
            {
                region.AddLine(p4, p1);
            }
            return region;
        }

        /// <summary>
        /// A null brush or pen skips its pass.
        /// </summary>
        public void Draw(RenraNia.Drawing.DCGraphics g, Pen pen, Brush brush)
        {
            if (brush != null)
            {
                g.FillPath(brush, this.path);
            }
            if (pen != null)
            {
                g.DrawPath(pen, this.path);
            }
        }

        static RegionUtil()
        {
            RegionUtil.Empty = new RegionUtil();
        }
        public static bool zzzIsPointInPolygon(PointF point, PointF[] polygon)
        {
            int num = 0;
            int i = 1;
            while (i < polygon.Length)
            {
                bool flag = zzzIsIntersectedWithRayCast(point, polygon[i], polygon[i - 1]);
                if (flag)
                {
                    num++;
                }
                i++;
            }
            // Closing edge from the last point to the first; an empty array throws here.
            bool flag2 = zzzIsIntersectedWithRayCast(point, polygon[polygon.Length - 1], polygon[0]);
            if (flag2)
            {
                num++;
            }
            // An odd crossing count means inside.
            bool result = num % 2 != 0;
            return result;
        }
    }
}
