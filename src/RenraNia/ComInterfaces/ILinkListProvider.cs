using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 联动列表项目提供者接口
    /// </summary>
    [Guid("74A45961-7048-4504-A11B-1852169935C9")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ILinkListProvider
    {
        /// <summary>
        /// 名称
        /// </summary>
        [DispId(1)]
        string Name { get; set; }
        /// <summary>
        /// 是否可用
        /// </summary>
        [DispId(2)]
        bool Enabled { get; set; }
    }
}
