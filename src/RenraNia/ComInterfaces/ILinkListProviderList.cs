using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 联动列表项目提供者列表接口
    /// </summary>
    [Guid("9B45A335-8C26-4E57-B330-7E838E32DFD7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ILinkListProviderList
    {
        /// <summary>
        /// 按名称删除提供者
        /// </summary>
        [DispId(1)]
        bool RemoveByName(string name);
        /// <summary>
        /// 是否包含该名称的提供者
        /// </summary>
        [DispId(2)]
        bool ContainsName(string name);
        /// <summary>
        /// 所有提供者的名称
        /// </summary>
        [DispId(3)]
        string[] Names { get; }
    }
}
