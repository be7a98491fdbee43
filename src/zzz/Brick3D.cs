/*
 * Draws a box-like brick as a front rectangle plus a back face shifted by a depth vector that is
 * kept in polar form. The constructor turns the right and upward offsets into a length and an
 * angle in degrees; Draw turns them back into screen offsets, builds two side paths from the top
 * and right edges, draws faint back edges, fills the sides, then the front and finally the
 * outlines. Callers keep ownership of the pens and brushes passed in.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using RenraNia.Chart;
using RenraNia.Drawing;

namespace zzz
{
    /// <summary>
    /// 三维砖块
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class Brick3D
    {
        private float depth;
        private float angle;
        private PointF location;
        private float width;
        private float height;

        /// <summary>
        /// A brick whose front face is rect and whose back face lies offsetX to the right and
        /// offsetUp above it.
        /// </summary>
        public Brick3D(RectangleF rect, float offsetX, float offsetUp)
        {
            this.location = rect.Location;
            this.width = rect.Width;
            this.height = rect.Height;
            // Offsets 3 right and 4 up give depth 5 and angle about 53.13 degrees.
            this.depth = (float)Math.Sqrt(offsetX * offsetX + offsetUp * offsetUp);
            this.angle = (float)(Math.Atan2(offsetUp, offsetX) * 180 / Math.PI);
        }

        /// <summary>
        /// 填充画刷和边框画笔
        /// </summary>
        /// <param name="g">绘图图面</param>
        /// <param name="edgePen">边框画笔</param>
        /// <param name="insideBrush">内部填充画刷</param>
        /// <param name="shadowBrush">阴影画刷</param>
        public void Draw(
            RenraNia.Drawing.DCGraphics g ,
            Pen edgePen ,
            Brush insideBrush ,
            Brush shadowBrush)
        {
            if ( g == null )
                return;
            // Any one of the pen or brushes is enough to go on drawing.
            if (edgePen == null && insideBrush == null && shadowBrush == null)
                return;
            RectangleF rect = new RectangleF(
                location.X,
                location.Y,
                width,
                height);
            #region 绘制背面阴影
            float x, y;
            // Y is negated because screen Y grows downward: depth 5 at 53.13 degrees gives x 3 and
            // y -4, moving the back face up.
            x = (float)(this.depth * Math.Cos(angle * Math.PI / 180));
            y = -(float)(this.depth * Math.Sin(angle * Math.PI / 180));

            PointF pts3 = new PointF(
                this.location.X + this.width,
                this.location.Y);
            // Side paths come from the top edge (location to top-right corner) and the right edge,
            // each combined with the offset x, y.
            z0ZzZzcij shadep1 = z0ZzZzjcj.z0zfk(this.location, pts3, x, y);
            z0ZzZzcij shadep2 = z0ZzZzjcj.z0zfk(pts3, new PointF(pts3.X, pts3.Y + this.height), x, y);
            #region 绘制砖块阴影
            if (edgePen != null)
            {
                // A copy at alpha 100 with the same width and dash style, disposed here; edgePen
                // itself is left untouched.
                using (Pen pen = new Pen(System.Drawing.Color.FromArgb(100, edgePen.Color), edgePen.Width))
                {
                    pen.DashStyle = edgePen.DashStyle;
                    // The three calls take the back face's bottom edge, its left edge and the
                    // segment from the back bottom-left corner to the front one.
                    g.z0bo(
                        pen,
                        rect.Left + x,
                        rect.Bottom + y,
                        rect.Right + x,
                        rect.Bottom + y);
                    g.z0bo(
                        pen,
                        rect.Left + x,
                        rect.Bottom + y,
                        rect.Left + x,
                        rect.Top + y);
                    g.z0bo(
                        pen,
                        rect.Left + x,
                        rect.Bottom + y,
                        rect.Left,
                        rect.Bottom);
                }
            }
            #endregion
            if (shadowBrush != null)
            {
                g.FillPath( shadowBrush , shadep1);
                g.FillPath (shadowBrush , shadep2);
            }
            #endregion
            // The front rectangle and outlines are issued after the back-face calls, so they end
            // up on top.
            if (insideBrush != null)
            {
                g.z0zfk(insideBrush, rect);
            }
            if (edgePen != null)
            {
                g.DrawPath(edgePen, shadep1);
                g.DrawPath(edgePen, shadep2);
                g.z0uo(
                    edgePen,
                    rect.Left,
                    rect.Top,
                    rect.Width,
                    rect.Height,
                    0);
            }
        }
    }
}
