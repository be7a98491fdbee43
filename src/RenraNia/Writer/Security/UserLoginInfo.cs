/*
 * Holds the identity of the logged-in user as plain properties exposed to COM through
 * IUserLoginInfo: Name and Name2, ID, Description, Tag, ClientName and PermissionLevel. It has no
 * behaviour; every string starts as null and the permission level as 0. Unlike UserHistoryInfo, it
 * carries neither an index nor a saved time and is not marked Serializable.
 */
using System;
using System.ComponentModel;
using RenraNia.Common;
using RenraNia.CSharpWriter.Commands;

namespace RenraNia.Writer.Security
{
    /// <summary>
    /// 用户登录信息。
    /// </summary>
    /// <remarks>
    /// <para>DC20090414</para>
    /// </remarks>
    [Microsoft.VisualBasic.ComClass("7A260714-20C7-4AED-82C0-B4D0A46DE166", "EC9EA1DA-11AF-4919-BB1A-C00D60CDE8C3")]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("7A260714-20C7-4AED-82C0-B4D0A46DE166")]
    [DCPublishAPI]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(RenraNia.ComInterfaces.IUserLoginInfo))]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class UserLoginInfo
        :
        RenraNia.ComInterfaces.IUserLoginInfo
    {

        /// <summary>
        /// Unlike the other properties, Name2 and ClientName carry no DefaultValue attribute, so
        /// tools that read that attribute have no default to compare them with.
        /// </summary>
        private string _Name2 = null;
        /// <summary>
        /// 用户备用的名称
        /// </summary>
        [DCPublishAPI]
        public string Name2
        {
            get
            {
                return _Name2;
            }
            set
            {
                _Name2 = value;
            }
        }



        /// <summary>
        /// 权限级别
        /// </summary>
        /// <remarks>
        /// 数字越大，权限级别越高。
        /// </remarks>
        [DCPublishAPI]
        [DefaultValue(0)]
        public int PermissionLevel { get; set; } = 0;

        /// <summary>
        /// 用户名称
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(null)]
        public string Name { get; set; } = null;



        /// <summary>
        /// 用户ID
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(null)]
        public string ID { get; set; } = null;


        /// <summary>
        /// 用户描述
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(null)]
        public string Description { get; set; } = null;


        /// <summary>
        /// 用户备用信息
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(null)]
        public string Tag { get; set; } = null;


        /// <summary>
        /// 客户端名称
        /// </summary>
        [DCPublishAPI]
        public string ClientName { get; set; } = null;


        /// <summary>
        /// 构造函数
        /// </summary>
        [DCPublishAPI]
        public UserLoginInfo()
        {
        }
    }
}
