using System;
using System.Drawing;
using System.Xml;

namespace RenraNia.Common
{
    /// <summary>
    /// Writes an object as XML through an XmlWriter: attributes of the current element, child
    /// elements and arrays (an element holding one element per item). Attributes have to be
    /// written before the first child element.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class XMLSerializeHelper
    {
        private readonly XmlWriter _Writer;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="writer">XML书写器</param>
        public XMLSerializeHelper(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            _Writer = writer;
        }

        /// <summary>
        /// XML书写器
        /// </summary>
        public XmlWriter Writer
        {
            get { return _Writer; }
        }

        /// <summary>
        /// 整数的XML文本
        /// </summary>
        public static string ToXMLValue(int value)
        {
            return XmlConvert.ToString(value);
        }

        /// <summary>
        /// 写入字符串属性；空值和空字符串不写
        /// </summary>
        public void WriteAttrString(string name, string value)
        {
            if (string.IsNullOrEmpty(value) == false)
            {
                _Writer.WriteAttributeString(name, value);
            }
        }

        /// <summary>
        /// 写入颜色属性
        /// </summary>
        public void WriteAttrString(string name, Color value)
        {
            WriteAttrString(name, GeneralValueUtil.ToXmlString(value));
        }

        /// <summary>
        /// 写入浮点数属性
        /// </summary>
        public void WriteAttrString(string name, float value)
        {
            _Writer.WriteAttributeString(name, XmlConvert.ToString(value));
        }

        /// <summary>
        /// 写入整数属性
        /// </summary>
        public void WriteAttrInt(string name, int value)
        {
            _Writer.WriteAttributeString(name, XmlConvert.ToString(value));
        }

        /// <summary>
        /// 写入布尔属性
        /// </summary>
        public void WriteAttrBool(string name, bool value)
        {
            _Writer.WriteAttributeString(name, XmlConvert.ToString(value));
        }

        /// <summary>
        /// 开始子元素
        /// </summary>
        public void WriteBeginElement(string name)
        {
            _Writer.WriteStartElement(name);
        }

        /// <summary>
        /// 结束子元素
        /// </summary>
        public void WriteEndElement()
        {
            _Writer.WriteEndElement();
        }

        /// <summary>
        /// 开始数组元素
        /// </summary>
        public void WriteBeginArray(string name)
        {
            _Writer.WriteStartElement(name);
        }

        /// <summary>
        /// 结束数组元素
        /// </summary>
        public void WriteEndArray()
        {
            _Writer.WriteEndElement();
        }
    }
}
