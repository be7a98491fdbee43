using System;
using System.ComponentModel;
using System.Drawing;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 获取自定义颜色事件的参数：请求开始时的颜色，处理者写回选中的颜色或取消
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class AboutDialogEventArgs : CancelEventArgs
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="color">请求开始时的颜色</param>
        public AboutDialogEventArgs(Color color)
        {
            this.Color = color;
        }

        /// <summary>
        /// 颜色：开始时为原来的颜色，处理后为选中的颜色
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// 设置是否取消（Cancel）
        /// </summary>
        internal void z0zfk(bool cancel)
        {
            this.Cancel = cancel;
        }
    }

    /// <summary>
    /// 获取自定义颜色事件的委托
    /// </summary>
    /// <param name="sender">颜色选择器</param>
    /// <param name="e">事件参数</param>
    public delegate void GetCustomColorHandler(object sender, AboutDialogEventArgs e);
}
