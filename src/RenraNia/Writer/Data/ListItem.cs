using System;
using System.ComponentModel;
using RenraNia.Common;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 列表项目：下拉列表、单选复选框组和知识库条目中的一项
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    [DCPublishAPI]
    public class ListItem
    {
        /// <summary>
        /// CheckedTime 的默认值；序列化时等于它的时间不写出
        /// </summary>
        private static readonly DateTime DefaultTime = new DateTime(1980, 1, 1);

        /// <summary>
        /// 初始化对象
        /// </summary>
        public ListItem()
        {
        }

        private string _ID = null;
        /// <summary>
        /// 编号
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _EntryID = null;
        /// <summary>
        /// 知识库条目编号
        /// </summary>
        public string EntryID
        {
            get { return _EntryID; }
            set { _EntryID = value; }
        }

        private string _Text = null;
        /// <summary>
        /// 文本
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private string _Value = null;
        /// <summary>
        /// 数值
        /// </summary>
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private string _TextInList = null;
        /// <summary>
        /// 在下拉列表中显示的文本
        /// </summary>
        public string TextInList
        {
            get { return _TextInList; }
            set { _TextInList = value; }
        }

        private string _Group = null;
        /// <summary>
        /// 分组
        /// </summary>
        public string Group
        {
            get { return _Group; }
            set { _Group = value; }
        }

        private string _SpellCode = null;
        /// <summary>
        /// 拼音码
        /// </summary>
        public string SpellCode
        {
            get { return _SpellCode; }
            set { _SpellCode = value; }
        }

        private string _SpellCode2 = null;
        /// <summary>
        /// 第二拼音码
        /// </summary>
        public string SpellCode2
        {
            get { return _SpellCode2; }
            set { _SpellCode2 = value; }
        }

        private string _SpellCode3 = null;
        /// <summary>
        /// 第三拼音码
        /// </summary>
        public string SpellCode3
        {
            get { return _SpellCode3; }
            set { _SpellCode3 = value; }
        }

        private string _Text2 = null;
        /// <summary>
        /// 第二文本
        /// </summary>
        public string Text2
        {
            get { return _Text2; }
            set { _Text2 = value; }
        }

        private int _ListIndex = 0;
        /// <summary>
        /// 在列表中的序号
        /// </summary>
        public int ListIndex
        {
            get { return _ListIndex; }
            set { _ListIndex = value; }
        }

        private string _Tag = null;
        /// <summary>
        /// 附加数据
        /// </summary>
        public string Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        private string _Description = null;
        /// <summary>
        /// 说明
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _Remark = null;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        private string _Style = null;
        /// <summary>
        /// 样式
        /// </summary>
        public string Style
        {
            get { return _Style; }
            set { _Style = value; }
        }

        private string _Toolstip = null;
        /// <summary>
        /// 提示文本
        /// </summary>
        public string Toolstip
        {
            get { return _Toolstip; }
            set { _Toolstip = value; }
        }

        private int _Level = 0;
        /// <summary>
        /// 层级
        /// </summary>
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private bool _Checked = false;
        /// <summary>
        /// 是否勾选
        /// </summary>
        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; }
        }

        private bool _LonelyChecked = false;
        /// <summary>
        /// 勾选本项时是否取消其他项的勾选
        /// </summary>
        public bool LonelyChecked
        {
            get { return _LonelyChecked; }
            set { _LonelyChecked = value; }
        }

        private DateTime _CheckedTime = DefaultTime;
        /// <summary>
        /// 勾选时间
        /// </summary>
        public DateTime CheckedTime
        {
            get { return _CheckedTime; }
            set { _CheckedTime = value; }
        }

        private DateTime _Time = DateTimeHelper.NullDateTime;
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private string _DataValue = null;
        /// <summary>
        /// 数据源字段名
        /// </summary>
        public string DataValue
        {
            get { return _DataValue; }
            set { _DataValue = value; }
        }

        private string _DisplayValue = null;
        /// <summary>
        /// 显示名称
        /// </summary>
        public string DisplayValue
        {
            get { return _DisplayValue; }
            set { _DisplayValue = value; }
        }

        private string _DefaultValue = null;
        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        private string _Format = null;
        /// <summary>
        /// 格式化字符串
        /// </summary>
        public string Format
        {
            get { return _Format; }
            set { _Format = value; }
        }

        // Accessors under the names the serializers use.

        internal string z0wdk()
        {
            return _Text;
        }

        internal void z0gdk(string value)
        {
            _Text = value;
        }

        internal string z0rdk()
        {
            return _Value;
        }

        internal void z0ldk(string value)
        {
            _Value = value;
        }

        internal string z0zfk()
        {
            return _TextInList;
        }

        internal void z0fdk(string value)
        {
            _TextInList = value;
        }

        internal string z0adk()
        {
            return _Group;
        }

        internal void z0zfk(string value)
        {
            _Group = value;
        }

        internal string z0ldk()
        {
            return _Tag;
        }

        internal void z0jdk(string value)
        {
            _Tag = value;
        }

        internal string z0jdk()
        {
            return _Text2;
        }

        internal void z0hdk(string value)
        {
            _Text2 = value;
        }

        internal string z0ydk()
        {
            return _SpellCode;
        }

        internal void z0kdk(string value)
        {
            _SpellCode = value;
        }

        internal string z0hdk()
        {
            return _SpellCode2;
        }

        internal string z0edk()
        {
            return _SpellCode3;
        }

        internal DateTime z0kdk()
        {
            return _CheckedTime;
        }

        internal int z0sdk()
        {
            return _ListIndex;
        }

        internal void z0zfk(int value)
        {
            _ListIndex = value;
        }

        internal bool z0gdk()
        {
            return _LonelyChecked;
        }

        /// <summary>
        /// 用于匹配输入文本的文本
        /// </summary>
        internal string z0ddk()
        {
            return _Text;
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public ListItem Clone()
        {
            return (ListItem)this.MemberwiseClone();
        }

        /// <summary>
        /// 返回表示对象的字符串
        /// </summary>
        public override string ToString()
        {
            return _Text;
        }

        /// <summary>
        /// The width of the item's text as last measured for a drop-down list (0 until measured)
        /// </summary>
        [NonSerialized]
        private float _MeasuredWidth = 0;

        /// <summary>
        /// The measured width of the item's text (the HTML writer reads it under this name)
        /// </summary>
        internal float z0tdk()
        {
            return _MeasuredWidth;
        }

        /// <summary>
        /// Set the measured width of the item's text
        /// </summary>
        internal void z0zfk(float value)
        {
            _MeasuredWidth = value;
        }
    }
}
