using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RenraNia.Writer
{
    /// <summary>
    /// Carries a value of any type through XML serialization: the element gets the value's type
    /// name in the attribute ValueType and the value as text (simple values and types with a
    /// converter), as its own XML node (XmlNode values) or, with AutoConvertToXMLElement, as the
    /// element XmlSerializer writes for its type. Reading turns the content back into a value of
    /// the named type where that type can be found, else the text or XML element as it stands.
    /// </summary>
    [ComVisible(false)]
    public class DCXmlSerializablePackage : IXmlSerializable
    {
        private const string TypeAttributeName = "ValueType";

        /// <summary>
        /// Creates an empty package.
        /// </summary>
        public DCXmlSerializablePackage()
        {
        }

        /// <summary>
        /// Creates a package holding a value.
        /// </summary>
        /// <param name="value">the value</param>
        public DCXmlSerializablePackage(object value)
        {
            this.Value = value;
        }

        /// <summary>
        /// The value carried.
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Full name of the value's type; when not set, the name of the value's own type is written.
        /// </summary>
        public string ValueTypeName { get; set; }

        /// <summary>
        /// Whether a value that is neither simple nor convertible to text is written as the XML
        /// element XmlSerializer makes of it.
        /// </summary>
        public bool AutoConvertToXMLElement { get; set; }

        /// <summary>
        /// The value carried.
        /// </summary>
        public object GetValue()
        {
            return this.Value;
        }

        /// <summary>
        /// A copy of the package holding the same value.
        /// </summary>
        public DCXmlSerializablePackage Clone()
        {
            return (DCXmlSerializablePackage)this.MemberwiseClone();
        }

        /// <summary>
        /// No schema.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the package from its element and leaves the reader after it.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            this.ValueTypeName = reader.GetAttribute(TypeAttributeName);
            this.Value = null;
            Type type = FindType(this.ValueTypeName);
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }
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
                    this.Value = new XmlDocument().ReadNode(reader);
                }
                reader.MoveToContent();
            }
            else if (reader.NodeType != XmlNodeType.EndElement)
            {
                this.Value = FromText(reader.ReadContentAsString(), type);
            }
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the type name and the value into the package's element.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            object value = this.Value;
            string typeName = this.ValueTypeName;
            if (string.IsNullOrEmpty(typeName) && value != null)
            {
                typeName = value.GetType().FullName;
            }
            if (string.IsNullOrEmpty(typeName) == false)
            {
                writer.WriteAttributeString(TypeAttributeName, typeName);
            }
            if (value == null)
            {
                return;
            }
            if (value is XmlNode)
            {
                ((XmlNode)value).WriteTo(writer);
                return;
            }
            Type type = value.GetType();
            if (value is IConvertible)
            {
                writer.WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));
                return;
            }
            if (this.AutoConvertToXMLElement)
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add(string.Empty, string.Empty);
                new XmlSerializer(type).Serialize(writer, value, ns);
                return;
            }
            TypeConverter converter = TypeDescriptor.GetConverter(type);
            writer.WriteString(converter.CanConvertTo(typeof(string))
                ? converter.ConvertToInvariantString(value)
                : value.ToString());
        }

        /// <summary>
        /// Turns text back into a value of the type, or keeps the text where that cannot be done.
        /// </summary>
        private static object FromText(string text, Type type)
        {
            if (type == null || type == typeof(string))
            {
                return text;
            }
            try
            {
                if (type.IsEnum)
                {
                    return Enum.Parse(type, text);
                }
                if (typeof(IConvertible).IsAssignableFrom(type))
                {
                    return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                }
                TypeConverter converter = TypeDescriptor.GetConverter(type);
                if (converter.CanConvertFrom(typeof(string)))
                {
                    return converter.ConvertFromInvariantString(text);
                }
            }
            catch (FormatException)
            {
            }
            catch (NotSupportedException)
            {
            }
            return text;
        }

        /// <summary>
        /// The type of the full name, searched in the loaded assemblies; null when not found.
        /// </summary>
        private static Type FindType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            Type type = Type.GetType(typeName, false);
            if (type != null)
            {
                return type;
            }
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = assembly.GetType(typeName, false);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }
    }
}
