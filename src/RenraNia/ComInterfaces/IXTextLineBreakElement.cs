using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 换行元素接口
    /// </summary>
    [Guid("2245E560-B282-4C3C-97B0-D0947F2FAB88")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IXTextLineBreakElement
    {
        /// <summary>
        /// 是否显示编辑标记字符
        /// </summary>
        [DispId(1)]
        bool ShowCaret { get; set; }
    }
}
