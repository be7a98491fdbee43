using System;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// The alignment helpers of z0ZzZzddf that the drawing helpers z0ZzZzmvj and the page views use.
    /// </summary>
    internal static partial class z0ZzZzddf
    {
        /// <summary>
        /// 根据元素的位置和元素的大小，计算元素几何图形的外包矩形
        /// </summary>
        public static RectangleF z0dtk_jiejie20250110151206(RectangleF bounds, float width, float height, global::System.Drawing.ContentAlignment alignment)
        {
            RectangleF result = new RectangleF(0f, 0f, width, height);
            switch (alignment)
            {
                case global::System.Drawing.ContentAlignment.TopLeft:
                    result.X = bounds.Left;
                    result.Y = bounds.Top;
                    break;
                case global::System.Drawing.ContentAlignment.TopCenter:
                    result.X = bounds.Left + (bounds.Width - result.Width) / 2f;
                    result.Y = bounds.Top;
                    break;
                case global::System.Drawing.ContentAlignment.TopRight:
                    result.X = bounds.Right - result.Width;
                    result.Y = bounds.Top;
                    break;
                case global::System.Drawing.ContentAlignment.MiddleLeft:
                    result.X = bounds.Left;
                    result.Y = bounds.Top + (bounds.Height - result.Height) / 2f;
                    break;
                case global::System.Drawing.ContentAlignment.MiddleCenter:
                    result.X = bounds.Left + (bounds.Width - result.Width) / 2f;
                    result.Y = bounds.Top + (bounds.Height - result.Height) / 2f;
                    break;
                case global::System.Drawing.ContentAlignment.MiddleRight:
                    result.X = bounds.Right - result.Width;
                    result.Y = bounds.Top + (bounds.Height - result.Height) / 2f;
                    break;
                case global::System.Drawing.ContentAlignment.BottomLeft:
                    result.X = bounds.Left;
                    result.Y = bounds.Bottom - result.Height;
                    break;
                case global::System.Drawing.ContentAlignment.BottomCenter:
                    result.X = bounds.Left + (bounds.Width - result.Width) / 2f;
                    result.Y = bounds.Bottom - result.Height;
                    break;
                case global::System.Drawing.ContentAlignment.BottomRight:
                    result.X = bounds.Right - result.Width;
                    result.Y = bounds.Bottom - result.Height;
                    break;
                default:
                    result.X = bounds.Left;
                    result.Y = bounds.Top;
                    break;
            }
            return result;
        }

        public static PointF z0stk(PointF point, RectangleF bounds)
        {
            if (bounds.IsEmpty)
            {
                return point;
            }
            if (point.X < bounds.Left)
            {
                point.X = bounds.Left;
            }
            if (point.X >= bounds.Right)
            {
                point.X = bounds.Right;
            }
            if (point.Y < bounds.Top)
            {
                point.Y = bounds.Top;
            }
            if (point.Y >= bounds.Bottom)
            {
                point.Y = bounds.Bottom;
            }
            return point;
        }
    }
}
