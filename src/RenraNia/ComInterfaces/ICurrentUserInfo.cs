using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 当前用户信息接口
    /// </summary>
    [Guid("92904059-564D-42A4-BAE5-7DB4CE1AF2C0")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ICurrentUserInfo
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        [DispId(1)]
        string ID { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        [DispId(2)]
        string Name { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        [DispId(3)]
        string Description { get; set; }
        /// <summary>
        /// 客户端名称
        /// </summary>
        [DispId(4)]
        string ClientName { get; set; }
        /// <summary>
        /// 权限级别
        /// </summary>
        [DispId(5)]
        int PermissionLevel { get; set; }
    }
}
