using System;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Drawing;

namespace RenraNia.Writer
{
    /// <summary>
    /// 编辑器绘制事件参数（附加文本管理器按它绘制一行中元素的附加文本）
    /// </summary>
    [ComVisible(false)]
    public class WriterPaintEventArgs : EventArgs
    {
        /// <summary>
        /// 绘图对象
        /// </summary>
        public DCGraphics Graphics { get; set; }

        /// <summary>
        /// 剪切矩形
        /// </summary>
        public RectangleF Clip { get; set; }

        /// <summary>
        /// 当前文本行的边界
        /// </summary>
        public RectangleF CurrentLineBounds { get; set; }
    }
}
