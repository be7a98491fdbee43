/*
 * Holds two COM-visible data classes: a list of alert messages that can be built one message at a
 * time and joined into text, and a record of one user's modification or comment on a document,
 * stored through XML attributes and elements. In UserTrackInfo, Text and StdTitle are computed
 * each time they are read, and their setters store nothing. For comment records, Text comes from
 * CommentText. For all other records, Text is taken from the element list set through Elements,
 * and the first non-null result is cached.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RenraNia.Writer
{
    /// <summary>
    /// 系统消息列表类
    /// </summary>
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(RenraNia.ComInterfaces.ISystemAlertInfoList))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("71F15190-595D-40FA-B552-A307D2985381")]
    [Microsoft.VisualBasic.ComClass( "71F15190-595D-40FA-B552-A307D2985381", "6B532050-E4CD-4C85-83D1-705F2C533682" )]
    public class SystemAlertInfoList : 
        List<SystemAlertInfo> , 
        RenraNia.ComInterfaces.ISystemAlertInfoList
    {
        /// <summary>
        /// 将对象转换为文本形式
        /// </summary>
        /// <returns>文本形式</returns>
        public override string ToString()
        {
            // An empty list gives an empty string without building anything.
            if (this.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                StringBuilder s = new StringBuilder();
                foreach (SystemAlertInfo info in this)
                {
                    // Each message is followed by a line terminator, so messages "a" and "b" give
                    // "a", newline, "b", newline. A null Message adds only the terminator.
                    s.AppendLine(info.Message);
                }
                return s.ToString();
            }
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        public SystemAlertInfoList()
        {
        }

        /// <summary>
        /// 添加消息
        /// </summary>
        /// <param name="msg">消息文本</param>
        /// <returns>新增的消息对象</returns>
        public SystemAlertInfo AddInfo(string msg)
        {
            // The text is wrapped in a new info object and appended at the end, and that object is
            // returned so the caller can set more on it. Repeated text is added again as a
            // separate entry.
            SystemAlertInfo info = new SystemAlertInfo();
            info.Message = msg;
            this.Add(info);
            return info;
        }
    }

    /// <summary>
    /// 用户文档审批信息
    /// </summary>
    [RenraNia.Common.DCPublishAPI]
    [System.Runtime.InteropServices.Guid("34D18984-C9E4-4E16-AABA-1089841AFDFF")]
    [Microsoft.VisualBasic.ComClass("34D18984-C9E4-4E16-AABA-1089841AFDFF", "7D641D73-509A-4ABE-BCEA-55876B322AC9")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(RenraNia.ComInterfaces.IUserTrackInfo))]
    public class UserTrackInfo : 
        RenraNia.ComInterfaces.IUserTrackInfo
    {
        /// <summary>
        /// 修改内容信息类别
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [RenraNia.Common.DCPublishAPI]
        public UserTrackType InfoType
        {
            get { return this.t_InfoType; }
            set { this.t_InfoType = value; }
        }
        /// <summary>
        /// New records start as Normal until a type is assigned.
        /// </summary>
        private UserTrackType t_InfoType = UserTrackType.Normal;
        /// <summary>
        /// 保存时间
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [RenraNia.Common.DCPublishAPI]
        public DateTime SaveTime
        {
            get { return t_SaveTime; }
            set { t_SaveTime = value; }
        }
        /// <summary>
        /// Defaults to the local time when the object is created, so a new record carries that
        /// moment unless it is overwritten.
        /// </summary>
        private DateTime t_SaveTime = DateTime.Now;

         
        private string t_Text = null;
        /// <summary>
        /// 修改内容信息的文本内容
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [RenraNia.Common.DCPublishAPI]
        [System.ComponentModel.DefaultValue(null)]
        public string Text
        {
            // Assigned values are dropped, so Text is always derived, including after XML
            // deserialization.
            set
            {
            }
            get
            {
                // Comment records return CommentText and never consult the elements.
                if (this.InfoType == UserTrackType.Comment)
                {
                    return this.CommentText;
                }
                // The inner text is computed once and kept. Assigning Elements later does not
                // clear it, but a null result is retried on the next read.
                if (this.t_Text == null && this.t_Elements != null)
                {
                    this.t_Text = this.t_Elements.GetInnerText();
                }
                return this.t_Text;
            }
        }
         
        /// <summary>
        /// Returns the same list as the Elements property, for internal callers.
        /// </summary>
        internal Dom.XTextElementList GetElements()
        {
            return this.t_Elements;
        }

        /// <summary>
        /// 修改信息对应的元素（同 GetElements，页面输出读取它）
        /// </summary>
        internal Dom.XTextElementList z0zfk()
        {
            // Returns the same field as GetElements.
            return this.t_Elements;
        }
        /// <summary>
        /// 批注文本
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [RenraNia.Common.DCPublishAPI]
        [System.ComponentModel.DefaultValue(null)]
        public string CommentText
        {
            get { return t_CommentText; }
            set { t_CommentText = value; }
        }
        private string t_CommentText = null;

        /// <summary>
        /// 权限等级
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [RenraNia.Common.DCPublishAPI]
        public int PermissionLevel
        {
            get { return t_PermissionLevel; }
            set { t_PermissionLevel = value; }
        }
        /// <summary>
        /// Zero unless assigned.
        /// </summary>
        private int t_PermissionLevel = 0;

        /// <summary>
        /// 用户ID
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [RenraNia.Common.DCPublishAPI]
        [System.ComponentModel.DefaultValue(null)]
        public string UserID
        {
            get { return t_UserID; }
            set { t_UserID = value; }
        }
        private string t_UserID = null;

        /// <summary>
        /// 用户名称
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [RenraNia.Common.DCPublishAPI]
        [System.ComponentModel.DefaultValue(null)]
        public string UserName
        {
            get { return t_UserName; }
            set { t_UserName = value; }
        }
        private string t_UserName = null;

        /// <summary>
        /// 显示文本
        /// </summary>
        [System.Xml.Serialization.XmlElement()]
        [RenraNia.Common.DCPublishAPI]
        [System.ComponentModel.DefaultValue(null)]
        public string StdTitle
        {
            // Assigned values are dropped, and the title is rebuilt on every read.
            set
            {
            }
            get
            {
                string info = null;
                bool title = false;
                if (title)
                {
                    info += CommentItem.GetLocalString("Time");
                }
                else if (this.InfoType == UserTrackType.Comment)
                {
                    info += CommentItem.GetLocalString("UserCommentAt");
                }
                else
                {
                    info += CommentItem.GetLocalString("UserModifiedAt");
                }
                info = string.Empty;
                // A SaveTime of MinValue leaves out the time, so the result starts with the space
                // before UserName. For example, a UserName of "admin" gives " admin".
                if (SaveTime != DateTime.MinValue)
                {
                    DateTime t = this.SaveTime;
                    info = t.ToString(RenraNia.Common.Globals.ContextDetailTimeFormat);
                }
                // With a time set, the result is the time formatted with the shared detail format,
                // a space, then UserName. A null UserName leaves just the trailing space, because
                // concatenation treats null as empty.
                info = info + " " + this.UserName ;

                title = this.InfoType == UserTrackType.Create;
                return info;

            }
        }

        /// <summary>
        /// 存储修改信息对应的元素
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [RenraNia.Common.DCPublishAPI]
        public Dom.XTextElementList Elements
        {
            get { return t_Elements; }
            set { t_Elements = value; }
        }

        /// <summary>
        /// Not serialized, because Elements is XmlIgnore. After an XML round trip this stays null,
        /// so Text for non-comment records is null.
        /// </summary>
        private RenraNia.Writer.Dom.XTextElementList t_Elements = null;
    }
}
