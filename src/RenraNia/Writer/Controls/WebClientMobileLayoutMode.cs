using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// Web文档编辑控件在移动设备上的布局方式
    /// </summary>
    [ComVisible(false)]
    public enum WebClientMobileLayoutMode : int
    {
        /// <summary>不使用移动布局</summary>
        None = 0,
    }
}
