using System;
using System.ComponentModel;
using RenraNia.Common;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 知识库条目
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCPublishAPI]
    public class KBEntry
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public KBEntry()
        {
        }

        private string _ID = null;
        /// <summary>
        /// 编号
        /// </summary>
        [DefaultValue(null)]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _ParentID = null;
        /// <summary>
        /// 上级条目编号
        /// </summary>
        [DefaultValue(null)]
        public string ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }

        private string _OwnerID = null;
        /// <summary>
        /// 所有者编号
        /// </summary>
        [DefaultValue(null)]
        public string OwnerID
        {
            get { return _OwnerID; }
            set { _OwnerID = value; }
        }

        private EntryOwnerLevel _OwnerLevel = EntryOwnerLevel.Global;
        /// <summary>
        /// 所有者级别
        /// </summary>
        public EntryOwnerLevel OwnerLevel
        {
            get { return _OwnerLevel; }
            set { _OwnerLevel = value; }
        }

        private string _Name = null;
        /// <summary>
        /// 名称
        /// </summary>
        [DefaultValue(null)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Text = null;
        /// <summary>
        /// 文本
        /// </summary>
        [DefaultValue(null)]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private string _Text2 = null;
        /// <summary>
        /// 第二文本
        /// </summary>
        [DefaultValue(null)]
        public string Text2
        {
            get { return _Text2; }
            set { _Text2 = value; }
        }

        private string _Value = null;
        /// <summary>
        /// 数值
        /// </summary>
        [DefaultValue(null)]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private string _SpellCode = null;
        /// <summary>
        /// 拼音码
        /// </summary>
        [DefaultValue(null)]
        public string SpellCode
        {
            get { return _SpellCode; }
            set { _SpellCode = value; }
        }

        private string _SpellCode2 = null;
        /// <summary>
        /// 第二拼音码
        /// </summary>
        [DefaultValue(null)]
        public string SpellCode2
        {
            get { return _SpellCode2; }
            set { _SpellCode2 = value; }
        }

        private string _SpellCode3 = null;
        /// <summary>
        /// 第三拼音码
        /// </summary>
        [DefaultValue(null)]
        public string SpellCode3
        {
            get { return _SpellCode3; }
            set { _SpellCode3 = value; }
        }

        private KBEntryStyle _Style = KBEntryStyle.List;
        /// <summary>
        /// 条目类型
        /// </summary>
        public KBEntryStyle Style
        {
            get { return _Style; }
            set { _Style = value; }
        }

        private int _ListIndex = 0;
        /// <summary>
        /// 在列表中的序号
        /// </summary>
        [DefaultValue(0)]
        public int ListIndex
        {
            get { return _ListIndex; }
            set { _ListIndex = value; }
        }

        private int _RangeMask = 0;
        /// <summary>
        /// 适用范围掩码
        /// </summary>
        [DefaultValue(0)]
        public int RangeMask
        {
            get { return _RangeMask; }
            set { _RangeMask = value; }
        }

        private bool _Visible = true;
        /// <summary>
        /// 是否可见
        /// </summary>
        [DefaultValue(true)]
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        private string _DataSource = null;
        /// <summary>
        /// 绑定的数据源名称
        /// </summary>
        [DefaultValue(null)]
        public string DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }

        private string _BindingPath = null;
        /// <summary>
        /// 绑定路径
        /// </summary>
        [DefaultValue(null)]
        public string BindingPath
        {
            get { return _BindingPath; }
            set { _BindingPath = value; }
        }

        private string _ListItemsSource = null;
        /// <summary>
        /// 列表项目的来源
        /// </summary>
        [DefaultValue(null)]
        public string ListItemsSource
        {
            get { return _ListItemsSource; }
            set { _ListItemsSource = value; }
        }

        private bool _BufferItems = true;
        /// <summary>
        /// 是否缓存列表项目
        /// </summary>
        [DefaultValue(true)]
        public bool BufferItems
        {
            get { return _BufferItems; }
            set { _BufferItems = value; }
        }

        private bool _CopyListItems = false;
        /// <summary>
        /// 创建元素时是否复制列表项目
        /// </summary>
        [DefaultValue(false)]
        public bool CopyListItems
        {
            get { return _CopyListItems; }
            set { _CopyListItems = value; }
        }

        private string _EntryTemplateContent = null;
        /// <summary>
        /// 条目的模板内容
        /// </summary>
        [DefaultValue(null)]
        public string EntryTemplateContent
        {
            get { return _EntryTemplateContent; }
            set { _EntryTemplateContent = value; }
        }

        private ListItemCollection _ListItems = null;
        /// <summary>
        /// 列表项目
        /// </summary>
        public ListItemCollection ListItems
        {
            get { return _ListItems; }
            set { _ListItems = value; }
        }

        private XAttributeList _Attributes = null;
        /// <summary>
        /// 自定义属性
        /// </summary>
        public XAttributeList Attributes
        {
            get { return _Attributes; }
            set { _Attributes = value; }
        }

        private KBEntryList _SubEntries = null;
        /// <summary>
        /// 下级条目
        /// </summary>
        public KBEntryList SubEntries
        {
            get { return _SubEntries; }
            set { _SubEntries = value; }
        }

        /// <summary>
        /// 编号的整数值，编号不是整数时为0
        /// </summary>
        [Browsable(false)]
        public int IntID
        {
            get
            {
                int result = 0;
                int.TryParse(_ID, out result);
                return result;
            }
        }

        // Accessors under the names the serializers use.

        internal int z0adk()
        {
            return _ListIndex;
        }

        internal string z0kdk()
        {
            return _Name;
        }

        internal string z0ddk()
        {
            return _ID;
        }

        internal void z0zfk(string value)
        {
            _ID = value;
        }

        internal string z0edk()
        {
            return _BindingPath;
        }

        internal string z0gdk()
        {
            return _DataSource;
        }

        internal KBEntryStyle z0jdk()
        {
            return _Style;
        }

        internal string z0wdk()
        {
            return _Text;
        }

        internal string z0sdk()
        {
            return _Value;
        }

        internal EntryOwnerLevel z0qdk()
        {
            return _OwnerLevel;
        }

        /// <summary>
        /// 返回表示对象的字符串
        /// </summary>
        public override string ToString()
        {
            return _Text;
        }
    }
}
