/*
 * Describes one entry of a user history: who (ID, Name, Name2, ClientName, Description, Tag,
 * PermissionLevel), where it sits in the history (Index, OwnerIndex) and when it was saved
 * (SavedTime). Both 0001-01-01 and 1900-01-01 count as no saved time; SaveTimeString and
 * IsEmptySaveTime share that rule. UpdateDisplaySavedTime uses the same rule to fill
 * DisplaySavedTime from SavedTime, from BackupSavedTime or from a fallback the caller supplies. A
 * block of short-named internal methods reads and writes the properties for internal callers.
 * Clones are shallow, which is enough because every member is a value type or a string.
 */
using System ;
using System.ComponentModel ;
using RenraNia.Common;
using RenraNia.CSharpWriter.Commands;
namespace RenraNia.Writer.Security
{
    /// <summary>
    /// 用户历史记录信息
    /// </summary>
    /// <remarks>
    /// <para>DC.2009.03.16.1</para>
    /// <para>DC.2009.03.26.1</para>
    /// <para>DC.2010.11.15.0</para>
    /// <para>DC.2012.12.04.2</para>
    /// </remarks>
    [Microsoft.VisualBasic.ComClass("488F34CE-B17C-4992-895A-859BE0982AD7", "FFA1C8D8-176B-40CE-9334-FD23534A9F12")]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("488F34CE-B17C-4992-895A-859BE0982AD7")]
    [System.Serializable]
    [System.Xml.Serialization.XmlType("UserHistory")]
    [DCPublishAPI]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(RenraNia.ComInterfaces.IUserHistoryInfo))]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class UserHistoryInfo : RenraNia.ComInterfaces.IUserHistoryInfo , ICloneable 
    {
        /// <summary>
        /// A plain flag with no logic in this class; it is read and written by the internal z0sdk
        /// and z0zfk(bool) accessors.
        /// </summary>
        [DCPublishAPI]
        [System.ComponentModel.DefaultValue(false)]
        public bool CheckedValue { get; set; } = false;

        [DCPublishAPI]
        [System.ComponentModel.DefaultValue((string)null)]
        public string ClientName { get; set; } = null ;

        /// <summary>
        /// 说明
        /// </summary>
        [DCPublishAPI]
        [System.ComponentModel.DefaultValue((string)null)]
        public string Description { get; set; } = null ;

        /// <summary>
        /// 序列号
        /// </summary>
        [DCPublishAPI]
        [System.ComponentModel.DefaultValue((string)null)]
        public string ID { get; set; } = null ;

        /// <summary>
        /// Serialized as an XML attribute rather than an element; ToString prints it first, and
        /// OwnerIndex falls back to it.
        /// </summary>
        private int _Index = 0 ;
        /// <summary>
        /// 索引
        /// </summary>
        [DCPublishAPI]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValue(0)]
        public int Index 
        {
            get
            {
                return _Index;
            }

            set
            {
                _Index = value ;
            }
        }
        private int _OwnerIndex = -1;
        /// <summary>
        /// Index of the first record of the same user (same ID) in the history; the record's own
        /// index until the list sets it (UserHistoryInfoList.RefreshIndex).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public int OwnerIndex
        {
            get
            {
                // Any negative value counts as unset and reads back as Index. With Index 3, both
                // -1 and -5 give 3, while 0 is returned as 0.
                return _OwnerIndex >= 0 ? _OwnerIndex : _Index;
            }
            set
            {
                _OwnerIndex = value;
            }
        }
        string _Name = null;
        /// <summary>
        /// 名称
        /// </summary>
        [DCPublishAPI]
        [System.ComponentModel.DefaultValue((string)null)]
        public string Name 
        {
            get
            {
                return _Name ;
            }

            set
            {
                _Name = value ;
            }
        }

        /// <summary>
        /// 兼容处理，仅供内部使用
        /// </summary>
        [DCPublishAPI]
        [System.ComponentModel.DefaultValue((string)null)]
        public string Name2 { get; set; } = null ;

        private int _PermissionLevel = 0 ;
        /// <summary>
        /// 权限级别
        /// </summary>
        /// <remarks>
        /// 数字越大，权限级别越高
        /// </remarks>
        [DCPublishAPI]
        [System.ComponentModel.DefaultValue(0)]
        public int PermissionLevel 
        {
            get
            {
                return _PermissionLevel;
            }

            set
            {
                _PermissionLevel = value ;
            }
        }

        /// <summary>
        /// There is no DefaultValue attribute here, so serializers always write it. An unset value
        /// is DateTime's default, 0001-01-01, which the checks below treat as empty.
        /// </summary>
        private System.DateTime _SavedTime ;

        [DCPublishAPI]
        public System.DateTime SavedTime 
        {
            get
            {
                return _SavedTime;
            }

            set
            {
                _SavedTime = value ;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [DCPublishAPI]
        public string SaveTimeString 
        {
            get
            {
                // The comparisons are exact: only midnight of those two dates counts as empty, so
                // 1900-01-01 00:00:01 is formatted like any other time.
                if(SavedTime == new System.DateTime(1,1,1) ||SavedTime == new System.DateTime(1900,1,1))
                {
                    return string.Empty ;
                }
                else
                {
                    return SavedTime.ToString(RenraNia.CSharpWriter.Security.UserInfo.NormalTimeStringFormat);
                }
            }
        }

        /// <summary>
        /// Not serialized, so after loading it holds DateTime's default until
        /// UpdateDisplaySavedTime is called.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [DCPublishAPI]
        public System.DateTime DisplaySavedTime { get; set; }

        [System.ComponentModel.Browsable(false)]
        [DCPublishAPI]
        public bool IsEmptySaveTime 
        {
            get
            {
                return SavedTime == new System.DateTime(1,1,1) || SavedTime == new System.DateTime(1900,1,1);
            }
        }

        /// <summary>
        /// 用户备用信息
        /// </summary>
        [DCPublishAPI]
        [System.ComponentModel.DefaultValue((string)null)]
        public string Tag { get; set; } = null ;

        /// <summary>
        /// 克隆一个新的对象实例
        /// </summary>
        /// <returns>对象实例</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [DCPublishAPI] 
        public UserHistoryInfo Clone()
        {
            return (UserHistoryInfo)this.MemberwiseClone();
        }
        /// <summary>
        /// 创建一个新的对象
        /// </summary>
        /// <returns>新对象</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static UserHistoryInfo Create()
        {
            return new UserHistoryInfo();
        }

        object System.ICloneable.Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// With Index 2, ID "u1", Name "n" and no saved time, the result is "2:u1 n " with a
        /// trailing space; a null ID or Name leaves an empty slot.
        /// </summary>
        public override string ToString()
        {
            return this.Index.ToString() + ":" + this.ID + " " + this.Name + " " + SaveTimeString ;
        }

        /// <summary>
        /// 保存时间为空时用于显示的备用时间
        /// </summary>
        internal System.DateTime BackupSavedTime ;

        /// <summary>
        /// The accessors below reuse a few names across overloads, and the argument type of the
        /// overload decides which property is touched. z0zfk() reads Name, while z0zfk(int) writes
        /// Index, z0zfk(DateTime) writes SavedTime and z0zfk(bool) writes CheckedValue. Likewise
        /// z0ldk() reads Name2 but z0ldk(string) writes ID, and z0kdk() reads SavedTime but
        /// z0kdk(string) writes ClientName.
        /// </summary>
        internal string z0zfk()
        {
            return Name;
        }
        internal string z0ldk()
        {
            return Name2;
        }
        internal System.DateTime z0kdk()
        {
            return SavedTime;
        }
        internal void z0zfk(string value)
        {
            Name = value;
        }
        internal string z0jdk()
        {
            return Tag;
        }
        internal string z0hdk()
        {
            return ID ;
        }
        internal void z0ldk(string value)
        {
            ID = value;
        }
        internal void z0kdk(string value)
        {
            ClientName = value;
        }
        internal void z0zfk(int value)
        {
            Index = value;
        }
        internal string z0fdk()
        {
            return Description ;
        }
        internal void z0zfk(DateTime value)
        {
            SavedTime = value;
        }
        internal string z0ddk()
        {
            return ClientName;
        }
        internal bool z0sdk()
        {
            return CheckedValue;
        }
        internal void z0jdk(string value)
        {
            Name2 = value;
        }
        internal void z0zfk(bool value)
        {
            CheckedValue = value;
        }
        internal int z0adk()
        {
            return Index;
        }
        internal void z0hdk(string value)
        {
            Tag = value;
        }
        internal int z0qdk()
        {
            return PermissionLevel;
        }
        internal void z0ldk(int value)
        {
            PermissionLevel = value;
        }
        internal void z0gdk(string value)
        {
            Description = value;
        }
        /// <summary>
        /// Picks the time to show: a real SavedTime wins. Otherwise BackupSavedTime is used unless
        /// it is still 0001-01-01, in which case defaultTime is used. Only 0001-01-01 is tested
        /// here, so a backup of 1900-01-01 is shown as it is.
        /// </summary>
        internal void UpdateDisplaySavedTime(DateTime defaultTime)
        {
            if (IsEmptySaveTime)
            {
                if (BackupSavedTime == new System.DateTime(1, 1, 1) )
                {
                    DisplaySavedTime = defaultTime;
                }
                else
                {
                    DisplaySavedTime = BackupSavedTime;
                }
            }
            else
            {
                DisplaySavedTime = SavedTime;
            }
        }
    }
}
