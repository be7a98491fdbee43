using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 用户登录信息接口
    /// </summary>
    [Guid("35D0601B-8CC0-4426-8341-EDB550E46635")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IUserLoginInfo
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
        /// 用户备用的名称
        /// </summary>
        [DispId(3)]
        string Name2 { get; set; }
        /// <summary>
        /// 权限级别
        /// </summary>
        [DispId(4)]
        int PermissionLevel { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        [DispId(5)]
        string Description { get; set; }
        /// <summary>
        /// 附加数据
        /// </summary>
        [DispId(6)]
        string Tag { get; set; }
        /// <summary>
        /// 客户端名称
        /// </summary>
        [DispId(7)]
        string ClientName { get; set; }
    }
}
