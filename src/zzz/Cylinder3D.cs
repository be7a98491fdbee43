/*
 * Draws a cylinder seen side-on: an elliptical face plus a side body whose outline comes from
 * CreatePath. The side extends by Thickness to the left when HorizontalShade is true and downward
 * otherwise, and Bounds grows by the same amount on that side. Draw fills the face with color2,
 * optionally outlines it, then fills the side with a three-stop gradient that is color2 at both
 * edges and color1 in the middle. Rectangle and thickness are fixed by the constructor; only
 * HorizontalShade can change later.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using RenraNia.Drawing;
namespace zzz
{
    /// <summary>
    /// 三维圆柱
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class Cylinder3D
    {
        public void Draw ( RenraNia.Drawing.DCGraphics g ,
            RenraNia.Drawing.XPenStyle penStyle ,
            Color color1 ,
            Color color2 )
        {
            // The side path is built once per call and disposed when drawing ends.
            using (z0ZzZzcij poly = this.CreatePath() )
            {
                // The face is filled and outlined before the side calls, which therefore lie over
                // it where they overlap.
                using (SolidBrush brush = new SolidBrush(color2))
                {
                    g.FillEllipse(brush, rectangle);
                }
                if (penStyle != null)
                {
                    g.DrawEllipse(penStyle.z0qdk(), this.rectangle);
                }
                // 描绘阴影
                if (this.HorizontalShade)
                {
                    // 横向阴影
                    using (LinearGradientBrush shadeBrush = new LinearGradientBrush(
                        new PointF(0, rectangle.Top),
                        new PointF(0, rectangle.Bottom + 1),
                        color1,
                        color2))
                    {
                        // Stops at 0, 0.5 and 1 make the side color2 at both ends and color1 in
                        // the middle; the gradient runs along Y from Top to one unit past Bottom,
                        // so the bands lie horizontally.
                        ColorBlend cb = new ColorBlend();
                        cb.Colors = new Color[] { color2, color1, color2 };
                        cb.Positions = new float[] { 0.0f, 0.5f, 1.0f };
                        shadeBrush.InterpolationColors = cb;
                        g.FillPath(shadeBrush, poly);
                        g.z0zfk(penStyle, poly);
                    }
                }
                else
                {
                    // 纵向阴影
                    using (LinearGradientBrush shadeBrush = new LinearGradientBrush(
                        new PointF(this.rectangle.Left, 0),
                        new PointF(this.rectangle.Right + 1, 0),
                        color1,
                        color2))
                    {
                        // Same blend, but along X from Left to one unit past Right, giving
                        // vertical bands.
                        ColorBlend cb = new ColorBlend();
                        cb.Colors = new Color[] { color2, color1, color2 };
                        cb.Positions = new float[] { 0.0f, 0.5f, 1.0f };
                        shadeBrush.InterpolationColors = cb;
                        g.FillPath(shadeBrush, poly);
                        g.z0zfk(penStyle, poly);
                    }
                }
            }
        }
        /// <summary>
        /// 生成路径
        /// </summary>
        public z0ZzZzcij CreatePath()
        {
            // RectangleF is a struct, so Offset below moves only this local copy and leaves the
            // rectangle field unchanged.
            RectangleF rect = rectangle;
            z0ZzZzcij polygon = new z0ZzZzcij();
            if (this.HorizontalShade)
            {
                // The rectangle is passed with 90, 180, a segment of length Thickness runs left
                // from the top center, then the rectangle shifted left by Thickness is passed with
                // 270, -180, the opposite direction.
                polygon.z0ldk(rect, 90, 180);
                polygon.z0ldk((rect.Left + rect.Width / 2), rect.Top, (rect.Left + rect.Width / 2) - Thickness, rect.Top);
                rect.Offset(-Thickness, 0);
                polygon.z0ldk(rect, 270, -180);
            }
            else
            {
                // The mirror of the other branch: the segment runs down from the left middle and
                // the rectangle's second use is shifted down by Thickness.
                polygon.z0ldk(rect, 360, 180);
                polygon.z0ldk(rect.Left, rect.Top + (rect.Height / 2), rect.Left, (rect.Top + (rect.Height / 2)) + Thickness);
                rect.Offset(0, Thickness);
                polygon.z0ldk(rect, 180, -180);
            }
            polygon.z0hdk();
            return polygon;
        }
        #region 侧面厚度
        /// <summary>
        /// 侧面厚度
        /// </summary>
        private float thickness = 0.0f;
        /// <summary>
        /// 侧面厚度
        /// </summary>
        public float Thickness
        {
            get { return thickness; }
        }
        #endregion

        #region 矩形
        /// <summary>
        /// 矩形
        /// </summary>
        private RectangleF rectangle = RectangleF.Empty;
        #endregion
        #region 横向阴影
        /// <summary>
        /// 横向阴影
        /// </summary>
        private bool horizontalShade = false;
        public bool HorizontalShade
        {
            get { return horizontalShade; }
            set { horizontalShade = value; }
        }
        #endregion

        /// <summary>
        /// Leaves an empty rectangle and zero thickness; Thickness has no setter, so only the other
        /// constructor can set it.
        /// </summary>
        public Cylinder3D()
        {
        }
        /// <summary>
        /// Rectangle (10, 10, 40, 20) with thickness 5 gives (5, 10, 45, 20) when HorizontalShade
        /// is true and (10, 10, 40, 25) otherwise.
        /// </summary>
        public RectangleF Bounds
        {
            get
            {
                RectangleF rect = RectangleF.Empty;
                if (HorizontalShade)
                {
                    rect = new RectangleF(rectangle.Left - thickness, rectangle.Top, rectangle.Width + thickness, rectangle.Height);
                }
                else
                {
                    rect = new RectangleF(rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height + thickness);
                }
                return rect;
            }
        }
        public Cylinder3D(RectangleF rect,float thickness)
        {
            this.rectangle = rect;
            this.thickness = thickness;
        }
    }
}
