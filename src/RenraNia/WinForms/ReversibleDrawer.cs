using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RenraNia.WinForms
{
    /// <summary>
    /// 以反色方式在屏幕或控件上绘制图形：同一图形在同一位置再绘制一次即被擦除。
    /// 坐标是所绑定控件的客户区坐标(绑定屏幕时为屏幕坐标)，绘制通过 ControlPaint 的反色绘制完成。
    /// </summary>
    public sealed class ReversibleDrawer : IDisposable
    {
        private Control _Control;
        private DashStyle _LineStyle = DashStyle.Solid;
        private Color _LineColor = Color.Black;
        private int _LineWidth = 1;

        private ReversibleDrawer(Control control)
        {
            this._Control = control;
        }

        /// <summary>
        /// 在整个屏幕上绘制，坐标为屏幕坐标
        /// </summary>
        public static ReversibleDrawer FromScreen()
        {
            return new ReversibleDrawer(null);
        }

        /// <summary>
        /// 在指定句柄的控件上绘制，坐标为该控件的客户区坐标；句柄不属于 .NET 控件时按屏幕坐标绘制
        /// </summary>
        public static ReversibleDrawer FromHandle(IntPtr handle)
        {
            return new ReversibleDrawer(Control.FromHandle(handle));
        }

        /// <summary>
        /// 设置线条样式：实线画细线框，其他样式画虚线框
        /// </summary>
        public void SetLineStyle(DashStyle style)
        {
            this._LineStyle = style;
        }

        /// <summary>
        /// 设置线条颜色：反色绘制按它选择对比色
        /// </summary>
        public void SetLineColor(Color color)
        {
            this._LineColor = color;
        }

        /// <summary>
        /// 设置线条宽度：大于 1 时画粗线框
        /// </summary>
        public void SetLineWidth(int width)
        {
            this._LineWidth = width;
        }

        private Point ToScreen(Point p)
        {
            return this._Control == null ? p : this._Control.PointToScreen(p);
        }

        private Rectangle ToScreen(Rectangle rect)
        {
            return this._Control == null ? rect : this._Control.RectangleToScreen(rect);
        }

        /// <summary>
        /// 反色绘制直线
        /// </summary>
        public void DrawLine(Point p1, Point p2)
        {
            ControlPaint.DrawReversibleLine(ToScreen(p1), ToScreen(p2), this._LineColor);
        }

        /// <summary>
        /// 反色绘制矩形边框
        /// </summary>
        public void DrawRectangle(Rectangle rect)
        {
            FrameStyle style = (this._LineStyle == DashStyle.Solid && this._LineWidth > 1) ? FrameStyle.Thick : FrameStyle.Dashed;
            if (this._LineStyle == DashStyle.Solid && this._LineWidth <= 1)
            {
                // A one-pixel solid frame: its four sides as reversible lines.
                Point lt = new Point(rect.Left, rect.Top);
                Point rt = new Point(rect.Right, rect.Top);
                Point rb = new Point(rect.Right, rect.Bottom);
                Point lb = new Point(rect.Left, rect.Bottom);
                DrawLine(lt, rt);
                DrawLine(rt, rb);
                DrawLine(rb, lb);
                DrawLine(lb, lt);
                return;
            }
            ControlPaint.DrawReversibleFrame(ToScreen(rect), this._LineColor, style);
        }

        /// <summary>
        /// 反色绘制矩形的内切椭圆(以折线逼近)
        /// </summary>
        public void DrawEllipse(Rectangle rect)
        {
            const int segments = 48;
            float cx = rect.Left + rect.Width / 2f;
            float cy = rect.Top + rect.Height / 2f;
            float rx = rect.Width / 2f;
            float ry = rect.Height / 2f;
            Point previous = new Point((int)Math.Round(cx + rx), (int)Math.Round(cy));
            for (int i = 1; i <= segments; i++)
            {
                double angle = Math.PI * 2 * i / segments;
                Point p = new Point(
                    (int)Math.Round(cx + rx * Math.Cos(angle)),
                    (int)Math.Round(cy + ry * Math.Sin(angle)));
                DrawLine(previous, p);
                previous = p;
            }
        }

        /// <summary>
        /// 反色填充矩形
        /// </summary>
        public void FillRectangle(Rectangle rect)
        {
            ControlPaint.FillReversibleRectangle(ToScreen(rect), this._LineColor);
        }

        /// <summary>
        /// 释放绑定
        /// </summary>
        public void Dispose()
        {
            this._Control = null;
        }
    }
}
