using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 内容锁定信息
    /// Who locked the content of a container, when, and which other users may still change it.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [DCPublishAPI]
    public class DCContentLockInfo
    {
        /// <summary>
        /// Creates an empty lock.
        /// </summary>
        public DCContentLockInfo()
        {
        }

        /// <summary>
        /// 锁定内容的用户编号
        /// </summary>
        [DefaultValue(null)]
        public string OwnerUserID { get; set; }

        /// <summary>
        /// 锁定时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 授权修改内容的用户编号列表
        /// </summary>
        [DefaultValue(null)]
        public string AuthorisedUserIDList { get; set; }

        /// <summary>
        /// A copy of the lock.
        /// </summary>
        public DCContentLockInfo Clone()
        {
            return (DCContentLockInfo)MemberwiseClone();
        }
    }
}
