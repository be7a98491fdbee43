using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器视图的绘制样式
    /// </summary>
    [ComVisible(false)]
    public enum DrawStyle
    {
        /// <summary>
        /// 正常绘制
        /// </summary>
        Normal
    }
}
