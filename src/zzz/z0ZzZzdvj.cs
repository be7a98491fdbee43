using System.Drawing;

namespace zzz
{
    /// <summary>
    /// 绘制列表项等界面元素时使用的系统画刷
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class z0ZzZzdvj
    {
        /// <summary>
        /// Text brush for a selected or focused item, drawn over the highlight background.
        /// </summary>
        public static Brush z0gdk()
        {
            return SystemBrushes.HighlightText;
        }

        /// <summary>
        /// Text brush for a message drawn straight on a control or an image.
        /// </summary>
        public static Brush z0adk()
        {
            return Brushes.Black;
        }

        /// <summary>
        /// Text brush for a plain item.
        /// </summary>
        public static Brush z0hdk()
        {
            return SystemBrushes.WindowText;
        }
    }
}
