using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RenraNia.Writer
{
    /// <summary>
    /// 将任意类型的数值包装成可以XML序列化的对象：数值连同类型名称写入XML，读取时按类型名称还原
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCXmlSerializablePackage : IXmlSerializable
    {
        private const string TypeAttributeName = "ValueType";

        /// <summary>
        /// 初始化对象
        /// </summary>
        public DCXmlSerializablePackage()
        {
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="value">数值</param>
        public DCXmlSerializablePackage(object value)
        {
            this.Value = value;
        }

        /// <summary>
        /// 数值
        /// </summary>
        [XmlIgnore]
        public object Value { get; set; }

        private string _ValueTypeName = null;
        /// <summary>
        /// 数值类型的全名，未设置时取数值本身的类型
        /// </summary>
        public string ValueTypeName
        {
            get
            {
                if (_ValueTypeName == null && this.Value != null)
                {
                    return this.Value.GetType().FullName;
                }
                return _ValueTypeName;
            }
            set { _ValueTypeName = value; }
        }

        /// <summary>
        /// 数值为XML节点或XML文本时是否以XML元素的形式写出
        /// </summary>
        public bool AutoConvertToXMLElement { get; set; }

        /// <summary>
        /// 获得数值
        /// </summary>
        public object GetValue()
        {
            return this.Value;
        }

        internal object z0zfk()
        {
            return this.Value;
        }

        /// <summary>
        /// 复制对象，数值本身共用
        /// </summary>
        public DCXmlSerializablePackage Clone()
        {
            return (DCXmlSerializablePackage)this.MemberwiseClone();
        }

        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            object value = this.Value;
            if (value == null)
            {
                return;
            }
            writer.WriteAttributeString(TypeAttributeName, this.ValueTypeName);
            if (value is XmlNode)
            {
                if (this.AutoConvertToXMLElement)
                {
                    ((XmlNode)value).WriteTo(writer);
                }
                else
                {
                    writer.WriteString(((XmlNode)value).OuterXml);
                }
            }
            else if (value is byte[])
            {
                byte[] bs = (byte[])value;
                writer.WriteBase64(bs, 0, bs.Length);
            }
            else if (value is DateTime)
            {
                writer.WriteString(XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind));
            }
            else if (value is string || value.GetType().IsPrimitive || value is decimal || value.GetType().IsEnum)
            {
                writer.WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            else
            {
                XmlSerializer serializer = new XmlSerializer(value.GetType());
                serializer.Serialize(writer, value);
            }
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            this.Value = null;
            string typeName = reader.GetAttribute(TypeAttributeName);
            this._ValueTypeName = typeName;
            if (reader.IsEmptyElement)
            {
                reader.Skip();
                return;
            }
            Type type = string.IsNullOrEmpty(typeName) ? null : ResolveType(typeName);
            reader.ReadStartElement();
            reader.MoveToContent();
            if (reader.NodeType == XmlNodeType.Element)
            {
                if (type != null && typeof(XmlNode).IsAssignableFrom(type) == false)
                {
                    this.Value = new XmlSerializer(type).Deserialize(reader);
                }
                else
                {
                    XmlDocument doc = new XmlDocument();
                    this.Value = doc.ReadNode(reader);
                }
                reader.MoveToContent();
            }
            else
            {
                string text = reader.ReadContentAsString();
                this.Value = ConvertText(text, type);
            }
            reader.ReadEndElement();
        }

        private static object ConvertText(string text, Type type)
        {
            if (type == null || type == typeof(string))
            {
                return text;
            }
            if (type == typeof(byte[]))
            {
                return Convert.FromBase64String(text);
            }
            if (type == typeof(DateTime))
            {
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }
            if (typeof(XmlNode).IsAssignableFrom(type))
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(text);
                return doc.DocumentElement;
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static Type ResolveType(string typeName)
        {
            Type type = Type.GetType(typeName, false);
            if (type != null)
            {
                return type;
            }
            foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = asm.GetType(typeName, false);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }
    }
}
