using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// 超链接属性的COM接口
    /// </summary>
    [ComVisible(true)]
    [Guid("6C1F2E8B-3A47-4D59-B2E1-8F0A7C4D9E21")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHyperlinkInfo
    {
    }
}
