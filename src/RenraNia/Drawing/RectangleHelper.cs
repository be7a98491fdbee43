using System;
using System.Drawing;

namespace RenraNia.Drawing
{
    /// <summary>
    /// 矩形的辅助方法
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class RectangleHelper
    {
        /// <summary>
        /// 矩形中居中的最大正方形，边长为宽度和高度中较小的一个
        /// </summary>
        public static RectangleF GetSquare(RectangleF rect)
        {
            float size = Math.Min(rect.Width, rect.Height);
            return new RectangleF(
                rect.Left + (rect.Width - size) / 2f,
                rect.Top + (rect.Height - size) / 2f,
                size,
                size);
        }
    }
}
