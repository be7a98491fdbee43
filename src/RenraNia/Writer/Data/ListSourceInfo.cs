using System;
using System.ComponentModel;
using RenraNia.Common;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 列表数据源信息：固定的列表项目，或来自命名数据源的项目
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCPublishAPI]
    public class ListSourceInfo
    {
        /// <summary>
        /// 初始化对象
        /// </summary>
        public ListSourceInfo()
        {
        }

        private string _SourceName = null;
        /// <summary>
        /// 数据源名称
        /// </summary>
        [DefaultValue(null)]
        public string SourceName
        {
            get { return _SourceName; }
            set { _SourceName = value; }
        }

        internal string z0ldk()
        {
            return _SourceName;
        }

        internal void z0zfk(string sourceName)
        {
            _SourceName = sourceName;
        }

        private string _DisplayPath = null;
        /// <summary>
        /// 显示文本对应的字段名
        /// </summary>
        [DefaultValue(null)]
        public string DisplayPath
        {
            get { return _DisplayPath; }
            set { _DisplayPath = value; }
        }

        private string _ValuePath = null;
        /// <summary>
        /// 数值对应的字段名
        /// </summary>
        [DefaultValue(null)]
        public string ValuePath
        {
            get { return _ValuePath; }
            set { _ValuePath = value; }
        }

        private string _ExpressionText = null;
        /// <summary>
        /// 数据源表达式
        /// </summary>
        [DefaultValue(null)]
        public string ExpressionText
        {
            get { return _ExpressionText; }
            set { _ExpressionText = value; }
        }

        private bool _BufferItems = true;
        /// <summary>
        /// 是否缓存从数据源读取的项目
        /// </summary>
        [DefaultValue(true)]
        public bool BufferItems
        {
            get { return _BufferItems; }
            set { _BufferItems = value; }
        }

        internal bool z0hdk()
        {
            return _BufferItems;
        }

        private ListItemCollection _Items = null;
        /// <summary>
        /// 固定的列表项目
        /// </summary>
        public ListItemCollection Items
        {
            get { return _Items; }
            set { _Items = value; }
        }

        internal void z0zfk(ListItemCollection items)
        {
            _Items = items;
        }

        [NonSerialized]
        private ListItemCollection _RuntimeItems = null;
        /// <summary>
        /// 运行时添加的列表项目，不保存
        /// </summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public ListItemCollection RuntimeItems
        {
            get { return _RuntimeItems; }
            set { _RuntimeItems = value; }
        }

        internal ListItemCollection z0zfk()
        {
            return _RuntimeItems;
        }

        /// <summary>
        /// Names of the option lists shared by every editor in the AppDomain (the global table of
        /// ListItemsDictionary), offered as list sources by the data source selector.
        /// </summary>
        internal static string[] GetSourceNames()
        {
            return new ListItemsDictionary().GetItemsName();
        }

        /// <summary>
        /// 复制对象；项目列表复制为新的列表，列表中的项目对象共用
        /// </summary>
        public ListSourceInfo Clone()
        {
            ListSourceInfo result = (ListSourceInfo)this.MemberwiseClone();
            if (_Items != null)
            {
                result._Items = new ListItemCollection();
                result._Items.AddRange(_Items);
            }
            return result;
        }
    }
}
