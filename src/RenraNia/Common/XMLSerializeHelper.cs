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
        /// 从XML文件读取指定类型的对象（XmlSerializer）
        /// </summary>
        /// <param name="type">对象类型</param>
        /// <param name="fileName">文件名</param>
        /// <returns>读取的对象</returns>
        public static object LoadFromFile(Type type, string fileName)
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(type);
            using (System.IO.FileStream stream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                return serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// 将对象保存为XML文件（XmlSerializer），已有的文件被覆盖
        /// </summary>
        /// <param name="instance">对象</param>
        /// <param name="fileName">文件名</param>
        public static void SaveToFile(object instance, string fileName)
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(instance.GetType());
            using (System.IO.FileStream stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                serializer.Serialize(stream, instance);
            }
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
