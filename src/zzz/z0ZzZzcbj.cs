using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace zzz
{
    /// <summary>
    /// XML helpers of the serializers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static partial class z0ZzZzcbj
    {
        /// <summary>
        /// The text an XML writer wrote, its declaration naming UTF-8: a writer over a StringWriter
        /// declares utf-16, and the text goes out as UTF-8 (a response, a page). Text without a
        /// declaration comes back as it is; null gives null.
        /// </summary>
        public static string z0zfk(string text)
        {
            if (text == null || text.StartsWith("<?xml", StringComparison.Ordinal) == false)
            {
                return text;
            }
            int end = text.IndexOf("?>", StringComparison.Ordinal);
            if (end < 0)
            {
                return text;
            }
            return text.Substring(0, end).Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"") + text.Substring(end);
        }

        /// <summary>
        /// An object of the given type read from XML text, through the given serializer or,
        /// when it is null, the shared serializer of the type. No DTD or external entity is
        /// loaded.
        /// </summary>
        public static object z0zfk(Type type, string xml, XmlSerializer serializer)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            if (serializer == null)
            {
                serializer = z0ZzZzwsj.z0ldk(type);
            }
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
            {
                return serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// The XML text of an object, written by the shared serializer of its type. Null gives
        /// null.
        /// </summary>
        public static string z0zfk(object instance)
        {
            if (instance == null)
            {
                return null;
            }
            XmlSerializer serializer = z0ZzZzwsj.z0ldk(instance.GetType());
            StringWriter text = new StringWriter();
            serializer.Serialize(text, instance);
            return text.ToString();
        }

        /// <summary>
        /// The XML text of an element, indented by three spaces or not indented at all.
        /// </summary>
        public static string z0zfk(XmlElement element, bool indent)
        {
            if (element == null)
            {
                return null;
            }
            StringWriter text = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(text);
            if (indent)
            {
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 3;
                writer.IndentChar = ' ';
            }
            else
            {
                writer.Formatting = Formatting.None;
            }
            element.WriteTo(writer);
            writer.Flush();
            return text.ToString();
        }

        /// <summary>
        /// Gives the element the attributes and child nodes of the element whose XML text
        /// z0zfk(XmlElement, bool) made; its own attributes and children are replaced. Null or
        /// empty text changes nothing.
        /// </summary>
        public static void z0zfk(XmlElement element, string xml)
        {
            if (element == null || string.IsNullOrEmpty(xml))
            {
                return;
            }
            XmlDocument source = new XmlDocument();
            source.XmlResolver = null;
            // The indenting z0zfk(XmlElement, true) may add is not content, so white space
            // between elements is not kept.
            source.LoadXml(xml);
            XmlDocument owner = element.OwnerDocument;
            element.RemoveAll();
            foreach (XmlAttribute attribute in source.DocumentElement.Attributes)
            {
                element.Attributes.Append((XmlAttribute)owner.ImportNode(attribute, true));
            }
            foreach (XmlNode child in source.DocumentElement.ChildNodes)
            {
                element.AppendChild(owner.ImportNode(child, true));
            }
        }

        /// <summary>
        /// The first child element of the node with the given name (qualified or local); with
        /// deep set, the first such element anywhere below it. Null when there is none.
        /// </summary>
        public static XmlElement z0zfk(XmlNode parent, string name, bool deep)
        {
            if (parent == null)
            {
                return null;
            }
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element == null)
                {
                    continue;
                }
                if (element.Name == name || element.LocalName == name)
                {
                    return element;
                }
                if (deep)
                {
                    XmlElement found = z0zfk(element, name, true);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }
    }
}
