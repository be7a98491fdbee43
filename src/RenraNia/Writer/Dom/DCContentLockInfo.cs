using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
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
    public class DCContentLockInfo : IVirtualObjectSerialize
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

        /// <summary>
        /// Writes the lock as name:value; pairs (the HTML writer puts it in an attribute); empty
        /// values are left out.
        /// </summary>
        public string DCWriteString()
        {
            StringBuilder text = new StringBuilder();
            Append(text, "OwnerUserID", OwnerUserID);
            if (CreationTime != DateTime.MinValue)
            {
                Append(text, "CreationTime", XmlConvert.ToString(CreationTime, XmlDateTimeSerializationMode.RoundtripKind));
            }
            Append(text, "AuthorisedUserIDList", AuthorisedUserIDList);
            return text.ToString();
        }

        private static void Append(StringBuilder text, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                text.Append(name).Append(':').Append(value).Append(';');
            }
        }

        /// <summary>
        /// Reads the lock from the pairs DCWriteString writes (the HTML importer reads it back);
        /// names are compared without regard to case and unknown names are passed over.
        /// </summary>
        public void DCReadString(string text)
        {
            XAttributeList items = new XAttributeList();
            items.DCReadString(text);
            OwnerUserID = items.GetValue("OwnerUserID");
            string time = items.GetValue("CreationTime");
            CreationTime = string.IsNullOrEmpty(time)
                ? DateTime.MinValue
                : XmlConvert.ToDateTime(time, XmlDateTimeSerializationMode.RoundtripKind);
            AuthorisedUserIDList = items.GetValue("AuthorisedUserIDList");
        }
    }
}
