using System.Drawing;
using System.Drawing.Drawing2D;

namespace RenraNia.Drawing
{
    /// <summary>
    /// 绘图对象的辅助方法
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class DrawerUtil
    {
        /// <summary>
        /// 创建指定颜色、宽度和线型的画笔。调用者负责释放。
        /// </summary>
        public static Pen FastGetPen(Color color, float width, DashStyle dashStyle)
        {
            Pen pen = new Pen(color, width);
            if (dashStyle != DashStyle.Solid)
            {
                pen.DashStyle = dashStyle;
            }
            return pen;
        }
    }
}
