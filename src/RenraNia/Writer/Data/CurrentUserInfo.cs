/*
 * Carries the identity of the current user as plain get/set properties with no validation or
 * change notification: ID, name, description, client name, an integer permission level and a mark
 * image. COM clients reach it only through ICurrentUserInfo, because ClassInterfaceType.None
 * suppresses the generated class interface. MarkImage is also marked ComVisible(false), so it
 * stays hidden from COM even though the class itself is visible.
 */
using System;

using System.Windows;


namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 当前用户信息，注意此类不支持序列化
    /// </summary>
    [System.Runtime.InteropServices.Guid("00012345-6789-ABCD-EF01-234567890021")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [Microsoft.VisualBasic.ComClass(
        "00012345-6789-ABCD-EF01-234567890021",
        "49634361-A7BB-4BCB-9A43-75AEE9902914")]
    [RenraNia.Common.DCPublishAPI]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(RenraNia.ComInterfaces.ICurrentUserInfo))]
    public class CurrentUserInfo : RenraNia.ComInterfaces.ICurrentUserInfo
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public CurrentUserInfo()
        {
        }
        /// <summary>
        /// 标记图像
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        [RenraNia.Common.DCPublishAPI]
        public System.Drawing.Image MarkImage
        {
            get { return _MarkImage; }
            set { _MarkImage = value; }
        }
        /// <summary>
        /// The setter keeps the image reference exactly as given and does not dispose an image it
        /// replaces.
        /// </summary>
        private System.Drawing.Image _MarkImage = null;
        /// <summary>
        /// 描述
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        /// <summary>
        /// Null until assigned; no empty-string default is substituted.
        /// </summary>
        private string _Description = null;
        /// <summary>
        /// 用户编号
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// Null until assigned, so a freshly constructed instance has no user ID.
        /// </summary>
        private string _ID = null;

        /// <summary>
        /// Null until assigned; the setter accepts null or empty names unchanged.
        /// </summary>
        private string _Name = null;
        /// <summary>
        /// 用户名
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// Null until assigned; nothing here fills it from the machine or session.
        /// </summary>
        private string _ClientName = null;
        /// <summary>
        /// 客户端名称
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = value; }
        }
        /// <summary>
        /// Defaults to 0, and no range is enforced, so any int, including negative values, is
        /// stored as given.
        /// </summary>
        private int _PermissionLevel;
        /// <summary>
        /// 权限等级
        /// </summary>
        [RenraNia.Common.DCPublishAPI]
        public int PermissionLevel
        {
            get { return _PermissionLevel; }
            set { _PermissionLevel = value; }
        }

    }// public class CurrentUserInfo : RenraNia.ComInterfaces.ICurrentUserInfo
}
