using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 属性对象
    /// One name/value attribute of a document element.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [XmlType("XAttribute")]
    [DCPublishAPI]
    public class XAttribute
    {
        /// <summary>
        /// Creates an attribute with no name and no value.
        /// </summary>
        public XAttribute()
        {
        }

        /// <summary>
        /// Creates an attribute with the name and value given.
        /// </summary>
        public XAttribute(string name, string value)
        {
            _Name = name;
            _Value = value;
        }

        private string _Name = null;

        /// <summary>
        /// 属性名称
        /// </summary>
        [DefaultValue(null)]
        [XmlAttribute]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Value = null;

        /// <summary>
        /// 属性值
        /// </summary>
        [DefaultValue(null)]
        [XmlText]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// The name.
        /// </summary>
        internal string z0ldk()
        {
            return _Name;
        }

        /// <summary>
        /// Sets the value (the attribute dialog writes the second column through this).
        /// </summary>
        internal void z0ldk(string value)
        {
            _Value = value;
        }

        /// <summary>
        /// The value.
        /// </summary>
        internal string z0zfk()
        {
            return _Value;
        }

        /// <summary>
        /// Sets the name (the attribute dialog writes the first column through this).
        /// </summary>
        internal void z0zfk(string name)
        {
            _Name = name;
        }

        /// <summary>
        /// A copy of this attribute.
        /// </summary>
        public XAttribute Clone()
        {
            return new XAttribute(_Name, _Value);
        }

        public override string ToString()
        {
            return _Name + ":" + _Value;
        }
    }
}
