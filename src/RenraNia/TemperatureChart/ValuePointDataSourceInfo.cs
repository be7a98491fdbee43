using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 数据点的数据源信息：SQL文本和各个字段名
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class ValuePointDataSourceInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ValuePointDataSourceInfo()
        {
        }

        private string _SQLText = null;
        /// <summary>
        /// SQL文本
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string SQLText
        {
            get { return _SQLText; }
            set { _SQLText = value; }
        }

        private string _FieldNameForTime = null;
        /// <summary>
        /// 时间字段名
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string FieldNameForTime
        {
            get { return _FieldNameForTime; }
            set { _FieldNameForTime = value; }
        }

        private string _FieldNameForValue = null;
        /// <summary>
        /// 数值字段名
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string FieldNameForValue
        {
            get { return _FieldNameForValue; }
            set { _FieldNameForValue = value; }
        }

        private string _FieldNameForLanternValue = null;
        /// <summary>
        /// 灯笼值字段名
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string FieldNameForLanternValue
        {
            get { return _FieldNameForLanternValue; }
            set { _FieldNameForLanternValue = value; }
        }

        private string _FieldNameForText = null;
        /// <summary>
        /// 文本字段名
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string FieldNameForText
        {
            get { return _FieldNameForText; }
            set { _FieldNameForText = value; }
        }

        private string _FieldNameForTitle = null;
        /// <summary>
        /// 提示文本字段名
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string FieldNameForTitle
        {
            get { return _FieldNameForTitle; }
            set { _FieldNameForTitle = value; }
        }

        private string _FieldNameForLink = null;
        /// <summary>
        /// 超链接字段名
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string FieldNameForLink
        {
            get { return _FieldNameForLink; }
            set { _FieldNameForLink = value; }
        }

        private string _FieldNameForID = null;
        /// <summary>
        /// 编号字段名
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string FieldNameForID
        {
            get { return _FieldNameForID; }
            set { _FieldNameForID = value; }
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        public ValuePointDataSourceInfo Clone()
        {
            return (ValuePointDataSourceInfo)this.MemberwiseClone();
        }
    }
}
