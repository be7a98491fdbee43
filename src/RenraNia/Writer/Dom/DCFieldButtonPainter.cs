using System.Drawing;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 绘制输入域边框中的按钮（下拉、日期、普通按钮）
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class DCFieldButtonPainter
    {
        /// <summary>
        /// 在区域中绘制按钮：按下时颜色较深；下拉和日期按钮画一个向下的三角形，其他按钮画三个点
        /// </summary>
        public static void DrawButton(DCGraphics g, RectangleF bounds, FormButtonStyle style, bool pressed)
        {
            if (g == null || style == FormButtonStyle.None || bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            Color back = pressed ? SystemColors.ControlDark : SystemColors.Control;
            g.FillRectangle(back, bounds);
            g.DrawRectangle(SystemColors.ControlDarkDark, 1f, System.Drawing.Drawing2D.DashStyle.Solid, bounds.Left, bounds.Top, bounds.Width, bounds.Height);
            float cx = bounds.Left + bounds.Width / 2f;
            float cy = bounds.Top + bounds.Height / 2f;
            float size = System.Math.Min(bounds.Width, bounds.Height) / 4f;
            if (style == FormButtonStyle.ComboBoxButton
                || style == FormButtonStyle.DateTimePicker
                || style == FormButtonStyle.Auto)
            {
                PointF[] arrow = new PointF[]
                {
                    new PointF(cx - size, cy - size / 2f),
                    new PointF(cx + size, cy - size / 2f),
                    new PointF(cx, cy + size / 2f)
                };
                using (SolidBrush brush = new SolidBrush(SystemColors.ControlText))
                {
                    g.FillPolygon(brush, arrow);
                }
            }
            else
            {
                float dot = System.Math.Max(size / 2f, 0.5f);
                for (int iCount = -1; iCount <= 1; iCount++)
                {
                    g.FillRectangle(SystemColors.ControlText, new RectangleF(cx + iCount * dot * 2f - dot / 2f, cy - dot / 2f, dot, dot));
                }
            }
        }
    }
}
