using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 分页符元素接口
    /// </summary>
    [Guid("BC40D9FD-B2AD-462C-9C9F-9B8EC5D612CC")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IXTextPageBreakElement
    {
    }
}
