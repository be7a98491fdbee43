using System;
using System.Drawing;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 界面绘制用的常量
    /// </summary>
    internal static class UIUtilConst
    {
        /// <summary>
        /// 绘制控件文本的画刷（系统的控件文本颜色）
        /// </summary>
        public static Brush TextBrush
        {
            get
            {
                return SystemBrushes.ControlText;
            }
        }
    }
}
