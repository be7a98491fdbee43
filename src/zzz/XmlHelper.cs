/*
 * Converts between .NET objects, XmlNode trees, XML text and a compact binary form. Text output
 * goes through XmlSerializer in Serialize or through a reflection walk in WriteObjectProperties,
 * and the SerializeTo... string methods and SerializePropertiesToXml strip the leading declaration
 * with RemoveXmlDeclaration. ToBinary and FromBinary form a pair. A StringTable first numbers each
 * distinct name and value in an element tree. WriteAttributes and WriteChildNodes then emit flag
 * bytes and string indexes, and ReadAttributes and ReadChildNodes consume them in the same order
 * to rebuild the nodes. Two static caches keyed by Type hold reflected property entries and XML
 * type names, and the other helpers find, create or remove nodes by name or path.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text;


namespace zzz
{
    /// <summary>
    /// The two attributes hide the class from editor member lists and from COM. Its only state is
    /// the two static caches, which are filled on first use and never emptied by this code.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public static class XmlHelper
    {
        /// <summary>
        /// 转换类型到材料
        /// </summary>
        private static readonly Dictionary<Type, List<PropertyEntry>> propertyEntryCache = new Dictionary<Type, List<PropertyEntry>>();

        /// <summary>
        /// 保存类型和类型名
        /// </summary>
        private static readonly Dictionary<Type, string> typeNames = new Dictionary<Type, string>();

        /// <summary>
        /// 序列化一个对象到带缩进格式的XML字符串
        /// </summary>
        /// <param name="instance">对象</param>
        /// <returns>XML字符串</returns>
        public static string SerializeToIndentedXml(object instance)
        {
            StringWriter stringWriter;
            XmlTextWriter xmlWriter;
            bool isNode;
            if (instance == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            stringWriter = new StringWriter();
            xmlWriter = new XmlTextWriter(stringWriter);
            xmlWriter.Formatting = Formatting.Indented;
            xmlWriter.Indentation = 3;
            xmlWriter.IndentChar = ' ';
            // An XmlNode is written with WriteTo instead of going through XmlSerializer, so a node
            // passed in comes out as its own markup.
            isNode = instance is XmlNode;
            if (isNode)
            {
                ((XmlNode)instance).WriteTo(xmlWriter);
            }
            else
            {
                Serialize(instance, xmlWriter, null);
            }
            // Closing the XmlTextWriter flushes its output into the StringWriter, so the text must
            // be read after this call and not before it.
            xmlWriter.Close();
            string text = stringWriter.ToString();
            // The declaration written by Serialize is removed, so the result starts at the root
            // tag. Node output has no declaration and passes through unchanged when it already
            // starts with '<'.
            text = RemoveXmlDeclaration(text);
            string result = text;
            return result;
        }
        /// <summary>
        /// 取得类型的序列化名称
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static string GetXmlTypeName(Type type)
        {
            string name;
            XmlTypeAttribute typeAttribute;
            // The result is computed once per type and then served from typeNames. An inherited
            // XmlTypeAttribute counts. When TypeName is missing or empty the code falls back to
            // Type.Name, so List<int> gives "List`1".
            if (!typeNames.ContainsKey(type))
            {
                name = null;
                typeAttribute = (XmlTypeAttribute)Attribute.GetCustomAttribute(type, typeof(XmlTypeAttribute), true);
                if (typeAttribute != null)
                {
                    name = typeAttribute.TypeName;
                }
                if (string.IsNullOrEmpty(name))
                {
                    name = type.Name;
                }
                typeNames[type] = name;
            }
            string result = typeNames[type];
            return result;
        }
        /// <summary>
        /// 序列化一个对象并保存到文件
        /// </summary>
        /// <param name="instance">对象</param>
        /// <param name="fileName">文件名</param>
        public static void SerializeToFile(object instance, string fileName)
        {
            StreamWriter streamWriter;
            if (instance == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException(z0ZzZzfhf.z0bdk);
            }
            // Passing false for append truncates an existing file. Encoding.UTF8 makes the
            // StreamWriter write a byte order mark first.
            streamWriter = new StreamWriter(fileName, false, Encoding.UTF8);
            try
            {
                XmlTextWriter xmlWriter = new XmlTextWriter(streamWriter);
                Serialize(instance, xmlWriter, null);
            }
            finally
            {
                // The XmlTextWriter is never closed itself. Disposing the StreamWriter flushes
                // whatever the serializer wrote through it into the file.
                if (streamWriter != null) ((IDisposable)streamWriter).Dispose();
            }
        }
        /// <summary>
        /// 从读取器读取属性并写入XML元素
        /// </summary>
        /// <param name="document">文档</param>
        /// <param name="element">元素</param>
        /// <param name="reader">读取器</param>
        /// <param name="table">字符串表格</param>
        private static void ReadAttributes(XmlDocument document, XmlElement element, z0ZzZztoj reader, StringTable table)
        {
            int count;
            bool hasAttributes;
            int index;
            short nameIndex;
            XmlAttribute attribute;
            // The count read first decides how many attribute records follow. Each record mirrors
            // one written by WriteAttributes: a name part, then a value index.
            count = reader.z0adk();
            if (count > 0)
            {
                // This is evaluated once, before any attribute is added. Only when the element
                // already had attributes is a same-named one removed before the new one is
                // appended, so reading into a populated element overwrites values instead of
                // adding duplicates.
                hasAttributes = element.Attributes.Count > 0;
                index = 0;
                for (; index < count; index++)
                {
                    nameIndex = reader.z0adk();
                    // A negative number marks an unprefixed attribute, because WriteAttributes
                    // stores minus the name's table index. For example, -5 means the name is at
                    // index 5 and is read back with GetString(5).
                    if (nameIndex < 0)
                    {
                        attribute = document.CreateAttribute(table.GetString(Convert.ToInt16(-nameIndex)));
                        attribute.Value = table.ReadString();
                        if (hasAttributes)
                        {
                            element.RemoveAttribute(attribute.Name);
                        }
                    }
                    else
                    {
                        // A non-negative number is the prefix index, followed by the local name
                        // and namespace indexes. This matches the argument order of
                        // CreateAttribute(prefix, localName, namespaceURI).
                        attribute = document.CreateAttribute(table.GetString(nameIndex), table.ReadString(), table.ReadString());
                        attribute.Value = table.ReadString();
                        if (hasAttributes)
                        {
                            element.RemoveAttribute(attribute.LocalName, attribute.NamespaceURI);
                        }
                    }
                    element.Attributes.Append(attribute);
                }
            }
        }
        /// <summary>
        /// 从读取器读取子节点并写入XML元素
        /// </summary>
        /// <param name="document">文档</param>
        /// <param name="element">要写入的Xml元素</param>
        /// <param name="reader">读取器</param>
        /// <param name="table">字符串表格</param>
        private static void ReadChildNodes(XmlDocument document, XmlElement element, z0ZzZztoj reader, StringTable table)
        {
            int count;
            bool hasChildElements;
            int index;
            byte flag;
            int nodeType;
            XmlElement newElement;
            XmlElement oldElement;
            // This is the number of sibling records at this level, written by WriteChildNodes as
            // its count.
            count = reader.z0adk();
            hasChildElements = false;
            // Existing child elements only matter for merging. When there are none, every read
            // element is appended without searching.
            if (element.ChildNodes.Count > 0)
            {
                foreach (object child in element.ChildNodes)
                {
                    if (child is XmlElement)
                    {
                        hasChildElements = true;
                        break;
                    }
                }
            }
            for (index = 0; index < count; index++)
            {
                flag = reader.z0ldk();
                // The low four bits give the node kind: 1 CDATA, 2 comment, 3 element, 4 text, 5
                // whitespace, 6 significant whitespace, 7 element with a single text child. The
                // high bits are element flags: 0x10 attributes follow, 0x20 children follow, 0x40
                // prefixed name, 0x80 empty element.
                nodeType = flag & 0x0f;
                switch (nodeType)
                {
                    case 0x01:
                        element.AppendChild(document.CreateCDataSection(table.ReadString()));
                        break;
                    case 0x02:
                        element.AppendChild(document.CreateComment(table.ReadString()));
                        break;
                    case 0x03:
                        {
                            newElement = null;
                            oldElement = null;
                            // An unprefixed element carries one name index. The search below
                            // compares only Name.
                            if ((flag & 0x40) == 0)
                            {
                                newElement = document.CreateElement(table.ReadString());
                                if (hasChildElements)
                                {
                                    foreach (XmlNode node in element.ChildNodes)
                                    {
                                        if (node.Name == newElement.Name)
                                        {
                                            oldElement = (XmlElement)node;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A prefixed element carries prefix, local name and namespace
                                // indexes in that order. Its match must agree on both Name and
                                // Prefix.
                                newElement = document.CreateElement(table.ReadString(), table.ReadString(), table.ReadString());
                                if (hasChildElements)
                                {
                                    foreach (XmlNode node in element.ChildNodes)
                                    {
                                        if (node.Name == newElement.Name && node.Prefix == newElement.Prefix)
                                        {
                                            oldElement = (XmlElement)node;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (oldElement == null)
                            {
                                element.AppendChild(newElement);
                            }
                            else
                            {
                                // ReplaceChild puts the new element where the old one was, so
                                // merging into existing content keeps document order. The new
                                // element's attributes and children are read after it has been
                                // placed.
                                element.ReplaceChild(newElement, oldElement);
                            }
                            // For an empty element only attributes can follow. An XmlElement with
                            // IsEmpty set has no children, so WriteChildNodes never combines 0x80
                            // with 0x20.
                            if ((flag & 0x80) != 0)
                            {
                                newElement.IsEmpty = true;
                                if ((flag & 0x10) != 0)
                                {
                                    ReadAttributes(document, newElement, reader, table);
                                }
                            }
                            else
                            {
                                newElement.IsEmpty = false;
                                if ((flag & 0x10) != 0)
                                {
                                    ReadAttributes(document, newElement, reader, table);
                                }
                                if ((flag & 0x20) != 0)
                                {
                                    ReadChildNodes(document, newElement, reader, table);
                                }
                            }
                        }
                        break;
                    case 0x04:
                        element.AppendChild(document.CreateTextNode(table.ReadString()));
                        break;
                    case 0x05:
                        element.AppendChild(document.CreateWhitespace(table.ReadString()));
                        break;
                    case 0x06:
                        element.AppendChild(document.CreateSignificantWhitespace(table.ReadString()));
                        break;
                    // This is the compact record WriteChildNodes emits when the flag would be 35
                    // (3 + 0x20): unprefixed, not empty, no attributes, and exactly one text
                    // child. It holds the element name and then the text.
                    case 0x07:
                        {
                            XmlElement textElement = document.CreateElement(table.ReadString());
                            textElement.IsEmpty = false;
                            element.AppendChild(textElement);
                            textElement.AppendChild(document.CreateTextNode(table.ReadString()));
                        }
                        break;
                    default:
                        break;
                } // 结束 switch ()
            } // 结束 循环 for
        }
        /// <summary>
        /// 去掉XML文本中根元素之前的内容
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static string RemoveXmlDeclaration(string xml)
        {
            int start;
            bool hasDeclaration;
            int tagIndex;
            bool found;
            if (string.IsNullOrEmpty(xml))
            {
                return xml;
            }
            // The marker string is looked for only in the first 100 characters. A hit at index 0
            // counts as no hit, because only start > 0 is accepted.
            start = xml.IndexOf(z0ZzZzvhf.z0wdk, 0, Math.Min(100, xml.Length), StringComparison.Ordinal);
            hasDeclaration = start > 0;
            if (hasDeclaration)
            {
                // The '<' search begins two characters past the marker's start. For example, a
                // marker found at 19 makes the search begin at 21.
                start += 2;
            }
            else
            {
                start = 0;
            }
            // Without a marker, the search runs from 0. A '<' at index 0 gives tagIndex 0, which
            // counts as not found, so text that already starts with a tag comes back unchanged and
            // untrimmed.
            tagIndex = xml.IndexOf('<', start, Math.Min(100, xml.Length - start));
            found = tagIndex > 0;

            string result;
            if (found)
            {
                // Everything before the root tag is dropped, and trailing whitespace is trimmed
                // too.
                result = xml.Substring(tagIndex).Trim();
            }
            else
            {
                result = xml;
            }
            return result;
        }
        /// <summary>
        /// 取得元素的子元素
        /// </summary>
        /// <param name="element"></param>
        /// <param name="name"></param>
        /// <param name="create"></param>
        /// <returns></returns>
        public static XmlNode GetChildNode(XmlElement element, string name, bool create = false)
        {
            if (element == null)
            {
                throw new ArgumentNullException(z0ZzZzpgf.z0jdk);
            }
            if (name == null)
            {
                throw new ArgumentNullException(z0ZzZzjff.z0wsk);
            }
            // Name includes any prefix and is compared for every child node type, so "#text" would
            // return a text node. The first match wins.
            foreach (XmlNode node in element.ChildNodes)
            {
                if (node.Name == name)
                {
                    return node;
                }
            }
            // Only when create is true does a miss add a new empty element without a namespace,
            // after the existing children.
            if (create)
            {
                XmlElement newElement = element.OwnerDocument.CreateElement(name);
                element.AppendChild(newElement);
                return newElement;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 从XML文本中反序列化对象
        /// </summary>
        /// <param name="type">对象的类型</param>
        /// <param name="xml">XML文本</param>
        /// <param name="serializer">序列化器,可以为null</param>
        /// <returns>获得的对象</returns>
        public static object DeserializeFromString(Type type, string xml, XmlSerializer serializer = null)
        {
            // Null or empty text yields null instead of an exception, whatever the requested type.
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            else
            {
                StringReader stringReader = new StringReader(xml);
                XmlTextReader xmlReader = new XmlTextReader(stringReader);
                // With a null XmlResolver, external DTDs or entities referenced by the text are
                // not fetched while reading.
                xmlReader.XmlResolver = null;
                object result = Deserialize(type, xmlReader, serializer);
                stringReader.Close();
                return result;
            }
        }
        /// <summary>
        /// 把节点的子节点写入二进制写入器
        /// </summary>
        /// <param name="writer">写入器</param>
        /// <param name="parent">要写出的节点</param>
        /// <param name="table">字符串表格</param>
        private static void WriteChildNodes(z0ZzZzyoj writer, XmlNode parent, StringTable table)
        {
            // The root is always passed here by ToBinary, so an element without children still
            // writes a zero count for ReadChildNodes to read.
            if (parent.FirstChild == null)
            {
                writer.z0zfk(Convert.ToInt16(0));
            }
            else
            {
                // Only the child nodes written below are counted. Convert.ToInt16 throws
                // OverflowException for more than 32767 of them.
                int writtenCount = 0;
                for (XmlNode child = parent.FirstChild; child != null; child = child.NextSibling)
                {
                    if (child is XmlElement || child is XmlCharacterData)
                    {
                        writtenCount++;
                    }
                }
                writer.z0zfk(Convert.ToInt16(writtenCount));
                XmlNode node = parent.FirstChild;
                // FirstChild is non-null in this branch, so the loop body runs at least once.
                // Nodes of other kinds, such as processing instructions, match no branch below and
                // are skipped, in line with the count.
                do
                {
                    if (node is XmlElement)
                    {
                        XmlElement element = (XmlElement)node;
                        // The flag starts at 3 (element) and adds 128 for empty, 16 for
                        // attributes, 32 for children and 64 for a prefix. For example, <p:a
                        // x="1"><b/></p:a> gives 3+16+32+64 = 115.
                        byte flag = 3;
                        if (element.IsEmpty)
                        {
                            flag += 128;
                        }
                        if (element.Attributes.Count > 0)
                        {
                            flag += 16;
                        }
                        XmlNode firstChild = element.FirstChild;
                        bool hasChildren = firstChild != null;
                        if (hasChildren)
                        {
                            flag += 32;
                        }
                        bool noPrefix = string.IsNullOrEmpty(element.Prefix);
                        if (!noPrefix)
                        {
                            flag += 64;
                        }
                        // The compact form 7 writes a byte and two indexes. The general form would
                        // write flag, name, child count, text kind and text index for the same
                        // content.
                        if (flag == 35 && firstChild is XmlText && firstChild.NextSibling == null)
                        {
                            writer.z0zfk(Convert.ToByte(7));
                            writer.z0zfk(table.GetIndex(element.Name));
                            writer.z0zfk(table.GetIndex(firstChild.Value));
                        }
                        else
                        {
                            writer.z0zfk(flag);
                            // An unprefixed name takes one index; a prefixed one takes prefix,
                            // local name and namespace. This is the order ReadChildNodes reads
                            // them in when 0x40 is set.
                            if (noPrefix)
                            {
                                writer.z0zfk(table.GetIndex(element.Name));
                            }
                            else
                            {
                                writer.z0zfk(table.GetIndex(element.Prefix));
                                writer.z0zfk(table.GetIndex(element.LocalName));
                                writer.z0zfk(table.GetIndex(element.NamespaceURI));
                            }
                            if (element.Attributes.Count > 0)
                            {
                                // Attributes come before children, matching the order
                                // ReadChildNodes follows when bits 0x10 and 0x20 are set.
                                WriteAttributes(writer, element.Attributes, table);
                            }
                            if (hasChildren)
                            {
                                WriteChildNodes(writer, element, table);
                            }
                        }
                    }
                    else if (node is XmlText)
                    {
                        // Each character-data node is a kind byte plus one string index. The kind
                        // numbers are the ones handled in the switch of ReadChildNodes.
                        writer.z0zfk(Convert.ToByte(4));
                        writer.z0zfk(table.GetIndex(node.Value));
                    }
                    else if (node is XmlCDataSection)
                    {
                        writer.z0zfk(Convert.ToByte(1));
                        writer.z0zfk(table.GetIndex(node.Value));
                    }
                    else if (node is XmlComment)
                    {
                        writer.z0zfk(Convert.ToByte(2));
                        writer.z0zfk(table.GetIndex(node.Value));
                    }
                    else if (node is XmlSignificantWhitespace)
                    {
                        writer.z0zfk(Convert.ToByte(6));
                        writer.z0zfk(table.GetIndex(node.Value));
                    }
                    else if (node is XmlWhitespace)
                    {
                        writer.z0zfk(Convert.ToByte(5));
                        writer.z0zfk(table.GetIndex(node.Value));
                    }
                    node = node.NextSibling;
                }
                while (node != null); // 结束 do-while
            } // 结束 else $if
        }
        /// <summary>
        /// 把属性列表写入二进制写入器
        /// </summary>
        /// <param name="writer">写入器</param>
        /// <param name="attributes">要写出的属性列表</param>
        /// <param name="table">字符串表格</param>
        private static void WriteAttributes(z0ZzZzyoj writer, XmlAttributeCollection attributes, StringTable table)
        {
            // Records are written only when writer.z0zfk(attributes) returns true. ReadAttributes
            // expects a count before any records.
            if (writer.z0zfk(attributes))
            {
                foreach (XmlAttribute attribute in attributes)
                {
                    if (string.IsNullOrEmpty(attribute.Prefix))
                    {
                        // Table indexes start at 1, so the negated name index is always below zero
                        // and tells the reader there is no prefix. For example, index 4 is stored
                        // as -4.
                        writer.z0zfk(Convert.ToInt16(-table.GetIndex(attribute.Name)));
                    }
                    else
                    {
                        // A prefixed attribute starts with the non-negative prefix index, then the
                        // local name and namespace indexes.
                        writer.z0zfk(table.GetIndex(attribute.Prefix));
                        writer.z0zfk(table.GetIndex(attribute.LocalName));
                        writer.z0zfk(table.GetIndex(attribute.NamespaceURI));
                    }
                    // The value index always closes the record, whichever name form was used.
                    writer.z0zfk(table.GetIndex(attribute.Value));
                } // 结束 循环 foreach
            } // 结束 if
        }

        /// <summary>
        /// 移除全部节点
        /// </summary>
        /// <param name="parent">父节点</param>
        /// <returns>删除的节点个数</returns>
        public static int RemoveAllChildNodes(XmlNode parent)
        {
            int count = 0;
            if (parent == null)
            {
                throw new ArgumentNullException(z0ZzZzuzg.z0iqk);
            }
            else
            {
                // 数量等于 0
                count = 0;
                XmlNode child = parent.FirstChild;
                // The loop re-reads FirstChild after each removal instead of enumerating
                // ChildNodes, because that list is live and changes as nodes are removed. The
                // count covers all node types.
                while (child != null)
                {
                    parent.RemoveChild(child);
                    count++;
                    child = parent.FirstChild;
                }
                return count;
            }
        }

        /// <summary>
        /// 取得节点的全部子节点组成的数组
        /// </summary>
        /// <param name="parent">父节点</param>
        /// <returns>子节点数组，没有子节点时返回null</returns>
        public static XmlNode[] GetChildNodeArray(XmlNode parent)
        {
            // Both a null parent and a parent with no children give null rather than an empty
            // array.
            if (parent == null || parent.ChildNodes.Count == 0)
            {
                return null;
            }
            // The array is a snapshot, so callers can remove or move these nodes while looping
            // without disturbing the live ChildNodes list.
            XmlNode[] nodes = new XmlNode[parent.ChildNodes.Count];
            int index = 0;
            foreach (XmlNode child in parent.ChildNodes)
            {
                nodes[index++] = child;
            }
            return nodes;
        }

        /// <summary>
        /// 根据路径查找节点，根据模式决定是否创建节点
        /// </summary>
        /// <param name="parent">起始节点</param>
        /// <param name="path">节点路径</param>
        /// <param name="mode">0:只查找;1:查找,找不到则创建;2:总是创建</param>
        /// <param name="namespaceManager">命名空间管理器</param>
        /// <returns>获得的节点</returns>
        public static XmlNode GetNodeByPath(XmlNode parent, string path, int mode, XmlNamespaceManager namespaceManager)
        {
            // Mode 0 only finds, mode 1 finds or else creates, and mode 2 always creates at the
            // last step. Any other value is rejected before the other arguments are checked.
            if (mode != 0 && mode != 1 && mode != 2)
            {
                throw new ArgumentException(z0ZzZzxzg.z0eak);
            }
            if (parent == null)
            {
                throw new ArgumentNullException(z0ZzZzmhf.z0yak, z0ZzZzfgf.z0bak);
            }
            if (path == null)
            {
                throw new ArgumentNullException(z0ZzZzmkf.z0xsk, z0ZzZzzhf.z0ldk);
            }
            // A plain XML name takes a shortcut through direct children. In modes 1 and 2 a new
            // element is always returned from here, so only mode 0 falls through on a miss.
            if (XmlReader.IsName(path))
            {
                if (mode == 0 || mode == 1)
                {
                    foreach (XmlNode child in parent.ChildNodes)
                    {
                        if (child.Name == path)
                        {
                            return child;
                        }
                    }
                }
                if (mode == 1 || mode == 2)
                {
                    XmlElement newElement = parent.OwnerDocument.CreateElement(path);
                    parent.AppendChild(newElement);
                    return newElement;
                }
            }
            // This point is reached for paths that are not plain names, and for a plain name in
            // mode 0 that matched no child. XPath then runs with the given namespace manager,
            // which may be null.
            XmlNode node = null;
            if (mode == 0 || mode == 1)
            {
                node = parent.SelectSingleNode(path, namespaceManager);
                if (node != null)
                {
                    return node;
                }
                if (mode == 0)
                {
                    return null;
                }
            }
            // This is the create walk for modes 1 and 2. Every step is validated before anything
            // is created, so "/a/b", whose first step is empty, returns null and leaves the tree
            // untouched.
            string[] steps = path.Split(new char[] { '/' });
            foreach (string step in steps)
            {
                string name = step.Trim();
                // A step starting with z0ZzZzhhf.z0psk names an attribute. Its first character is
                // removed, and the rest must still be a valid name.
                if (name.StartsWith(z0ZzZzhhf.z0psk))
                {
                    name = name.Substring(1);
                    name = name.Trim();
                }
                if (!XmlReader.IsName(name))
                {
                    return null;
                }
            }
            XmlDocument document = parent.OwnerDocument;
            for (int index = 0; index < steps.Length; index++)
            {
                string name = steps[index];
                name = name.Trim();
                if (name.StartsWith(z0ZzZzhhf.z0psk))
                {
                    // A step that reaches a node without attributes, such as a document, returns
                    // null. Elements created by earlier steps stay in place.
                    if (parent.Attributes == null)
                    {
                        return null;
                    }
                    string attributeName = name.Substring(1);
                    attributeName = attributeName.Trim();
                    // An existing attribute becomes the current result, but parent does not move,
                    // so any later step continues from the same element.
                    node = parent.Attributes[attributeName];
                    if (node == null)
                    {
                        // A missing attribute is created with an empty value and returned at once,
                        // so any steps after it are ignored.
                        node = document.CreateAttribute(attributeName);
                        parent.Attributes.Append((XmlAttribute)node);
                        return node;
                    }
                }
                else
                {
                    bool found = false;
                    // Existing children are reused for every step but the last. The last step
                    // reuses a child only in mode 1, so mode 2 with "a/b" under an existing a/b
                    // reuses a and appends a second b.
                    if (index != steps.Length - 1 || mode == 1)
                    {
                        foreach (XmlNode child in parent.ChildNodes)
                        {
                            if (child.Name == name)
                            {
                                node = child;
                                parent = node;
                                found = true;
                                break;
                            }
                        }
                    }
                    if (!found)
                    {
                        node = document.CreateElement(name);
                        parent.AppendChild(node);
                        parent = node;
                    }
                }
            }
            // This is the node from the last step processed: an element, or an existing attribute.
            return node;
        }

        /// <summary>
        /// 按照指定的比例随机把字符转换为字符引用
        /// </summary>
        /// <param name="text">原始文本</param>
        /// <param name="rate">转换比例</param>
        /// <returns>处理后的文本</returns>
        public static string EncodeRandomCharacters(string text, double rate)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            // A new Random is made on each call and seeded from the clock, so calls in quick
            // succession can draw the same sequence.
            Random random = new Random();
            StringBuilder result = new StringBuilder();
            foreach (char ch in text)
            {
                // Each UTF-16 unit is encoded when its draw in [0,1) is below rate, or always when
                // it appears in z0ZzZzhkf.z0usk. A rate of 0 encodes only those characters; a rate
                // of 1 or more encodes every one.
                if (random.NextDouble() < rate || z0ZzZzhkf.z0usk.IndexOf(ch) >= 0)
                {
                    // The unit's numeric code is formatted with z0ZzZzyhf.z0lqk and wrapped
                    // between z0ZzZzvjf.z0fdk and z0ZzZzkdf.z0eak.
                    result.Append(string.Concat(z0ZzZzvjf.z0fdk, Convert.ToInt32(ch).ToString(z0ZzZzyhf.z0lqk), z0ZzZzkdf.z0eak));
                }
                else
                {
                    result.Append(ch);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// 从XML读取器中反序列化对象
        /// </summary>
        /// <param name="type">对象的类型</param>
        /// <param name="reader">XML读取器</param>
        /// <param name="serializer">序列化器,可以为null</param>
        /// <returns>获得的对象</returns>
        public static object Deserialize(Type type, XmlTextReader reader, XmlSerializer serializer = null)
        {
            // Turning off the reader's normalization keeps attribute values and line endings
            // exactly as they appear in the input.
            reader.Normalization = false;
            // These are the same scalar types that Serialize wraps in a single element.
            // MoveToContent skips the declaration, ReadElementString takes that element's text
            // whatever its name, and Convert.ChangeType parses it with the current culture.
            if (type.IsPrimitive || type.Equals(typeof(string)) || type.Equals(typeof(decimal)))
            {
                reader.MoveToContent();
                string text = reader.ReadElementString();
                return Convert.ChangeType(text, type);
            }
            if (serializer != null)
            {
                // A supplied serializer is used as it is, and the type argument is then ignored.
                return serializer.Deserialize(reader);
            }
            // A new XmlSerializer is built for each call that has no serializer supplied.
            XmlSerializer newSerializer = new XmlSerializer(type);
            return newSerializer.Deserialize(reader);
        }

        /// <summary>
        /// 序列化一个对象到无格式的XML字符串
        /// </summary>
        /// <param name="instance">对象</param>
        /// <param name="serializer">序列化器,可以为null</param>
        /// <returns>XML字符串</returns>
        public static string SerializeToCompactXml(object instance, XmlSerializer serializer = null)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            StringWriter stringWriter = new StringWriter();
            XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter);
            // Formatting.None writes no indentation or line breaks between elements.
            xmlWriter.Formatting = Formatting.None;
            Serialize(instance, xmlWriter, serializer);
            xmlWriter.Close();
            string text = stringWriter.ToString();
            text = RemoveXmlDeclaration(text);
            string result = text;
            return result;
        }

        /// <summary>
        /// 使用反射把对象的属性写入XML写入器
        /// </summary>
        /// <param name="instance">对象</param>
        /// <param name="writer">XML写入器</param>
        /// <param name="depth">嵌套层次</param>
        private static void WriteObjectProperties(object instance, XmlWriter writer, int depth)
        {
            if (instance == null)
            {
                return;
            }
            // The depth grows by one per nested object or list item, and recursion stops with an
            // exception past 20 levels. This also ends reference cycles, which would otherwise
            // recurse without end.
            if (depth > 20)
            {
                throw new InvalidOperationException(z0ZzZzykf.z0jdk + depth.ToString());
            }
            Type type = instance.GetType();
            // Scalars become the text of the element the caller has already opened, using
            // ToString.
            if (type.IsPrimitive || instance is string || instance is decimal)
            {
                writer.WriteString(instance.ToString());
                return;
            }
            if (instance is DateTime)
            {
                writer.WriteString(z0ZzZzeoj.z0zfk((DateTime)instance));
                return;
            }
            if (instance is Color)
            {
                writer.WriteString(z0ZzZzxbj.z0zfk((Color)instance));
                return;
            }
            // Value types not matched above, such as enums and other structs, are written with
            // ToString rather than reflected.
            if (!type.IsClass)
            {
                writer.WriteString(instance.ToString());
                return;
            }
            // Lists are handled before reflection. Each non-null, non-DBNull item becomes an
            // element named by GetXmlTypeName of its runtime type, so mixed lists give mixed
            // element names.
            if (instance is IList)
            {
                foreach (object item in (IList)instance)
                {
                    if (item == null || DBNull.Value.Equals(item))
                    {
                        continue;
                    }
                    writer.WriteStartElement(GetXmlTypeName(item.GetType()));
                    WriteObjectProperties(item, writer, depth + 1);
                    writer.WriteEndElement();
                }
                return;
            }
            List<PropertyEntry> entries;
            // The property list is reflected once per runtime type and then reused from
            // propertyEntryCache.
            if (propertyEntryCache.ContainsKey(type))
            {
                entries = propertyEntryCache[type];
            }
            else
            {
                entries = new List<PropertyEntry>();
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    // Public instance properties are skipped when they carry XmlIgnore, cannot be
                    // read, or are indexers. Indexers would need arguments for GetValue.
                    if (Attribute.GetCustomAttribute(property, typeof(XmlIgnoreAttribute), true) != null)
                    {
                        continue;
                    }
                    if (!property.CanRead)
                    {
                        continue;
                    }
                    ParameterInfo[] indexParameters = property.GetIndexParameters();
                    if (indexParameters != null && indexParameters.Length != 0)
                    {
                        continue;
                    }
                    PropertyEntry entry = new PropertyEntry();
                    entry.Name = property.Name;
                    entry.Property = property;
                    // Without any XML attribute, a property is written as an element named after
                    // the property.
                    entry.Kind = 1;
                    entry.DefaultValue = PropertyEntry.NoDefaultValue;
                    DefaultValueAttribute defaultValueAttribute = (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute), true);
                    if (defaultValueAttribute != null)
                    {
                        entry.DefaultValue = defaultValueAttribute.Value;
                    }
                    // Only the first matching attribute counts, in the order XmlElement,
                    // XmlAttribute, XmlText. Only the first two can rename the output.
                    XmlElementAttribute elementAttribute = (XmlElementAttribute)Attribute.GetCustomAttribute(property, typeof(XmlElementAttribute), true);
                    if (elementAttribute != null)
                    {
                        entry.Kind = 1;
                        entry.DataType = elementAttribute.DataType;
                        if (!string.IsNullOrEmpty(elementAttribute.ElementName))
                        {
                            entry.Name = elementAttribute.ElementName;
                        }
                    }
                    else
                    {
                        XmlAttributeAttribute attributeAttribute = (XmlAttributeAttribute)Attribute.GetCustomAttribute(property, typeof(XmlAttributeAttribute), true);
                        if (attributeAttribute != null)
                        {
                            entry.Kind = 0;
                            entry.DataType = attributeAttribute.DataType;
                            if (!string.IsNullOrEmpty(attributeAttribute.AttributeName))
                            {
                                entry.Name = attributeAttribute.AttributeName;
                            }
                        }
                        else
                        {
                            XmlTextAttribute textAttribute = (XmlTextAttribute)Attribute.GetCustomAttribute(property, typeof(XmlTextAttribute), true);
                            if (textAttribute != null)
                            {
                                entry.Kind = 2;
                                entry.DataType = textAttribute.DataType;
                            }
                        }
                    }
                    // XmlArrayItem attributes are stored even when the array is empty. The list
                    // path below checks Length before using them.
                    Attribute[] arrayItemAttributes = Attribute.GetCustomAttributes(property, typeof(XmlArrayItemAttribute), true);
                    if (arrayItemAttributes != null)
                    {
                        entry.ArrayItems = arrayItemAttributes;
                    }
                    entries.Add(entry);
                }
                // Sorting puts attribute-kind entries first and the text entry last; see
                // CompareTo.
                entries.Sort();
                propertyEntryCache[type] = entries;
            }
            foreach (PropertyEntry entry in entries)
            {
                object value = entry.Property.GetValue(instance, null);
                // A value equal to its DefaultValue is omitted. The check uses object.Equals on
                // boxed values, so [DefaultValue(0)] on an int skips 0, but on a long it does not,
                // because 0L and 0 differ in type.
                if (entry.DefaultValue != PropertyEntry.NoDefaultValue)
                {
                    if (value == entry.DefaultValue || object.Equals(value, entry.DefaultValue))
                    {
                        continue;
                    }
                }
                string text = null;
                // Null and DBNull are not omitted. They are written as an empty attribute, an
                // empty element or empty text.
                if (value == null || DBNull.Value.Equals(value))
                {
                    text = string.Empty;
                }
                else if (value.GetType().IsPrimitive || value is string || value is decimal)
                {
                    text = value.ToString();
                }
                else if (value is DateTime)
                {
                    text = z0ZzZzeoj.z0zfk((DateTime)value);
                }
                else if (value is Color)
                {
                    text = z0ZzZzxbj.z0zfk((Color)value);
                }
                else if (!value.GetType().IsClass)
                {
                    text = value.ToString();
                }
                else
                {
                    // A property with XmlArrayItem attributes is written as a wrapper element
                    // named by the entry, with one child per item.
                    if (entry.ArrayItems != null && entry.ArrayItems.Length != 0)
                    {
                        IEnumerable items = (IEnumerable)value;
                        // An empty IList is left out entirely, with no wrapper element.
                        if (value is IList && ((IList)value).Count == 0)
                        {
                            continue;
                        }
                        writer.WriteStartElement(entry.Name);
                        foreach (object item in items)
                        {
                            bool written = false;
                            // The first XmlArrayItem attribute whose Type is null or matches the
                            // item decides the element name. A missing ElementName falls back to
                            // the item's type name.
                            foreach (Attribute attribute in entry.ArrayItems)
                            {
                                XmlArrayItemAttribute itemAttribute = (XmlArrayItemAttribute)attribute;
                                if (itemAttribute.Type == null || itemAttribute.Type.IsInstanceOfType(item))
                                {
                                    string elementName = itemAttribute.ElementName;
                                    if (string.IsNullOrEmpty(elementName))
                                    {
                                        elementName = GetXmlTypeName(item.GetType());
                                    }
                                    writer.WriteStartElement(elementName);
                                    WriteObjectProperties(item, writer, depth + 1);
                                    writer.WriteEndElement();
                                    written = true;
                                    break;
                                }
                            }
                            // Items matched by no XmlArrayItem attribute are still written, named
                            // by their own type.
                            if (!written)
                            {
                                writer.WriteStartElement(GetXmlTypeName(item.GetType()));
                                WriteObjectProperties(item, writer, depth + 1);
                                writer.WriteEndElement();
                            }
                        }
                        writer.WriteEndElement();
                    }
                    else
                    {
                        // Any other class value becomes a nested element whose content comes from
                        // the recursive walk, even when the entry is attribute-kind.
                        writer.WriteStartElement(entry.Name);
                        WriteObjectProperties(value, writer, depth + 1);
                        writer.WriteEndElement();
                    }
                    // Object values have already been written, so this skips the scalar output
                    // below.
                    continue;
                }
                if (text == null)
                {
                    text = string.Empty;
                }
                if (entry.Kind == 0)
                {
                    // Attributes can be written only while the current element has no content yet.
                    // The Kind-first sort provides this ordering for scalar values.
                    writer.WriteAttributeString(entry.Name, text);
                }
                else if (entry.Kind == 1)
                {
                    writer.WriteElementString(entry.Name, text);
                }
                else if (entry.Kind == 2)
                {
                    // The text entry is written as the element's content, and the loop stops, so
                    // no property is written after it.
                    writer.WriteString(text);
                    break;
                }
            }
        }

        /// <summary>
        /// Each instance serves one direction. The XmlNode constructor collects strings for
        /// writing, using indexes. The string[]/reader constructor resolves indexes for reading,
        /// using strings and reader.
        /// </summary>
        private class StringTable
        {
            /// <summary>
            /// 字符串字典，用于存储字符串和整数类型的键值对。
            /// </summary>
            private Dictionary<string, short> indexes = null;

            /// <summary>
            /// 用于存储字符串数组的变量
            /// </summary>
            private string[] strings = null;

            /// <summary>
            /// 用于存储读取器的变量
            /// </summary>
            private z0ZzZztoj reader = null;

            public StringTable(XmlNode node)
            {
                // The dictionary must exist before Collect adds strings to it.
                indexes = new Dictionary<string, short>();
                Collect(node);
            }

            /// <summary>
            /// 字符串字典
            /// </summary>
            public Dictionary<string, short> Indexes
            {
                get
                {
                    return indexes;
                }
            }

            /// <summary>
            /// 递归函数，用于处理XML节点。
            /// </summary>
            /// <param name="node">输入参数，表示要处理的XML节点。</param>
            private void Collect(XmlNode node)
            {
                // Only elements contribute strings. Collect ignores other node kinds passed to it.
                if (node is XmlElement)
                {
                    XmlElement element = (XmlElement)node;
                    // The same name split as WriteChildNodes and WriteAttributes uses: a full Name
                    // without a prefix, otherwise prefix, local name and namespace. This way every
                    // index they ask for exists.
                    if (string.IsNullOrEmpty(element.Prefix))
                    {
                        AddString(element.Name);
                    }
                    else
                    {
                        AddString(element.Prefix);
                        AddString(element.LocalName);
                        AddString(element.NamespaceURI);
                    }
                    if (element.Attributes != null && element.Attributes.Count > 0)
                    {
                        foreach (XmlAttribute attribute in element.Attributes)
                        {
                            if (string.IsNullOrEmpty(attribute.Prefix))
                            {
                                AddString(attribute.Name);
                            }
                            else
                            {
                                AddString(attribute.Prefix);
                                AddString(attribute.LocalName);
                                AddString(attribute.NamespaceURI);
                            }
                            AddString(attribute.Value);
                        }
                    }
                    for (XmlNode child = element.FirstChild; child != null; child = child.NextSibling)
                    {
                        // Character-data values are added directly. Other children recurse, which
                        // adds strings only for elements.
                        if (child is XmlCharacterData)
                        {
                            AddString(child.Value);
                        }
                        else
                        {
                            Collect(child);
                        }
                    } // 结束 for 子节点
                }
            }
            private void AddString(string text)
            {
                // Null, empty and repeated strings get no new entry. GetIndex maps null to -1 and
                // empty to -2 instead.
                if (text != null && text.Length > 0 && !indexes.ContainsKey(text))
                {
                    // Indexes start at 1 in first-seen order. For <a x="1">hi</a>, "a" gets 1, "x"
                    // 2, "1" 3 and "hi" 4.
                    indexes.Add(text, (short)(indexes.Count + 1));
                }
            }
            public short GetIndex(string text)
            {
                if (text == null)
                {
                    return -1;
                }
                else if (text.Length == 0)
                {
                    return -2;
                }
                else
                {
                    // The dictionary indexer throws KeyNotFoundException for any text that Collect
                    // did not gather.
                    return indexes[text];
                }
            }
            public string[] ToArray()
            {
                if (indexes.Count == 0)
                {
                    return null;
                }
                else
                {
                    // Slot 0 stays null so each string sits at its own index. The example above
                    // gives [null, "a", "x", "1", "hi"], with length 5.
                    string[] result = new string[indexes.Count + 1];
                    result[0] = null;
                    foreach (KeyValuePair<string, short> item in indexes)
                    {
                        result[item.Value] = item.Key;
                    }
                    return result;
                }
            }
            public string ReadString()
            {
                // The next short from the reader is resolved with the same -1/-2 rule as
                // GetString.
                short index = reader.z0adk();
                if (index == -1)
                {
                    return null;
                }
                else if (index == -2)
                {
                    return string.Empty;
                }
                else
                {
                    return strings[index];
                }
            }
            public string GetString(short index)
            {
                if (index == -1)
                {
                    return null;
                }
                else if (index == -2)
                {
                    return string.Empty;
                }
                else
                {
                    return strings[index];
                }
            }
            public StringTable(string[] strings, z0ZzZztoj reader)
            {
                this.strings = strings;
                this.reader = reader;
            }
            /// <summary>
            /// The table drops its references after ToBinary or FromBinary finishes, and the
            /// instance is not used again.
            /// </summary>
            public void Clear()
            {
                if (indexes != null)
                {
                    indexes.Clear();
                    indexes = null;
                }
                strings = null;
                reader = null;
            }
        } // 结束 类 StringTable

        /// <summary>
        /// 属性的序列化信息
        /// </summary>
        private class PropertyEntry : IComparable
        {
            /// <summary>
            /// 表示没有默认值的标记对象
            /// </summary>
            public static readonly object NoDefaultValue = new object();

            public PropertyInfo Property = null;

            public string Name = null;

            /// <summary>
            /// A sentinel distinguishes "no DefaultValue attribute" from a DefaultValue of null. It
            /// is checked by reference in WriteObjectProperties.
            /// </summary>
            public object DefaultValue = NoDefaultValue;

            public string DataType = null;

            /// <summary>
            /// This stays null when reflection found no XmlArrayItem attributes on the property.
            /// </summary>
            public Attribute[] ArrayItems = null;

            /// <summary>
            /// 0:属性;1:元素;2:文本
            /// </summary>
            public int Kind = 1;

            public PropertyEntry()
            {
            }

            /// <summary>
            /// Ordering is by Kind first, then by name with culture-sensitive string.Compare. For
            /// example, attribute "b" (0) precedes element "a" (1), and text (2) comes last.
            /// </summary>
            public int CompareTo(object obj)
            {
                PropertyEntry other = (PropertyEntry)obj;
                if (other.Kind != Kind)
                {
                    return Kind - other.Kind;
                }
                else
                {
                    return string.Compare(Name, other.Name);
                }
            }
        }

        /// <summary>
        /// 把XML元素保存为二进制数据
        /// </summary>
        /// <param name="element">XML元素</param>
        /// <param name="writerOption">传递给写入器的选项</param>
        /// <returns>数据字节</returns>
        public static byte[] ToBinary(System.Xml.XmlElement element, bool writerOption)
        {
            // writerOption is only passed to the writer's constructor.
            z0ZzZzyoj writer = new z0ZzZzyoj(writerOption);
            StringTable table = new StringTable(element);
            // The constant is written first, and FromBinary checks for it with
            // reader.z0ldk(324363) before reading anything else.
            writer.z0ldk(324363);
            string[] strings = table.ToArray();
            if (strings != null && strings.Length > 0)
            {
                // The count includes the null slot 0, so FromBinary allocates the same array
                // length. Convert.ToInt16 throws OverflowException above 32767 entries.
                writer.z0zfk(Convert.ToInt16(strings.Length));
                foreach (string value in strings)
                {
                    writer.z0ldk(value);
                } // 结束 循环 foreach
            }
            else
            {
                writer.z0zfk(Convert.ToInt16(0));
            }
            // Only the root's attributes and children are stored, not its own name. FromBinary
            // applies them to whatever element the caller passes in.
            WriteAttributes(writer, element.Attributes, table);
            WriteChildNodes(writer, element, table);
            // The table is cleared before the bytes are taken from the writer.
            table.Clear();
            byte[] bytes = writer.z0ldk();
            writer.z0gdk();
            byte[] result = bytes;
            return result;
        }
        /// <summary>
        /// 把对象写入XML写入器
        /// </summary>
        /// <param name="instance">.NET的值，不能为空</param>
        /// <param name="writer">XML写入器</param>
        /// <param name="serializer">序列化器</param>
        public static void Serialize(object instance, XmlTextWriter writer, XmlSerializer serializer = null)
        {
            // A supplied serializer is used as it is, whatever the instance's type.
            if (serializer != null)
            {
                serializer.Serialize(writer, instance);
            }
            else
            {
                Type type = instance.GetType();
                // Scalars are wrapped in a single element named z0ZzZzvjf.z0gak, with a
                // declaration around it. Convert.ToString uses the current culture, matching the
                // parse in Deserialize.
                if (type.IsPrimitive || type.Equals(typeof(string)) || type.Equals(typeof(decimal)))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement(z0ZzZzvjf.z0gak);
                    writer.WriteString(Convert.ToString(instance));
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                else
                {
                    // A new serializer is built from the runtime type, so a derived instance
                    // serializes as itself.
                    XmlSerializer newSerializer = new XmlSerializer(instance.GetType());
                    newSerializer.Serialize(writer, instance);
                }
            }
        }
        /// <summary>
        /// 取得XML节点文本
        /// </summary>
        /// <param name="node"></param>
        /// <param name="indent">是否缩进格式</param>
        /// <returns></returns>
        public static string GetOuterXml(System.Xml.XmlNode node, bool indent)
        {
            StringWriter stringWriter = new StringWriter();
            XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter);
            if (indent)
            {
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.Indentation = 3;
                xmlWriter.IndentChar = ' ';
            }
            else
            {
                // 无格式
                xmlWriter.Formatting = Formatting.None;
            }
            // The node's own markup is written with no declaration stripping. For an XmlDocument,
            // its declaration node comes out too.
            node.WriteTo(xmlWriter);
            xmlWriter.Close();
            string text = stringWriter.ToString();
            string result = text;
            return result;
        }
        /// <summary>
        /// 从XML文件中反序列化对象
        /// </summary>
        /// <param name="type">对象的类型</param>
        /// <param name="fileName">文件名</param>
        /// <returns>获得的对象</returns>
        public static object DeserializeFromFile(Type type, string fileName)
        {
            bool notExists;
            if ((object)type == null)
            {
                throw new ArgumentNullException(z0ZzZzxhf.z0ddk);
            }
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException(z0ZzZzfhf.z0bdk);
            }
            // A missing file raises FileNotFoundException before any reader is opened.
            notExists = !System.IO.File.Exists(fileName);
            if (notExists)
            {
                throw new FileNotFoundException(fileName);
            }
            // Passing true lets a byte order mark override the UTF-8 default.
            StreamReader streamReader = new StreamReader(fileName, Encoding.UTF8, true);
            try
            {
                XmlTextReader xmlReader = new XmlTextReader(streamReader);
                // External DTDs or entities referenced by the file are not fetched.
                xmlReader.XmlResolver = null;
                object result = Deserialize(type, xmlReader);
                return result;
            }
            finally
            {
                if (streamReader != null) ((IDisposable)streamReader).Dispose();
            }
        }
        /// <summary>
        /// 序列化一个对象到一个字符串
        /// </summary>
        /// <param name="instance">.NET对象</param>
        /// <returns>处理后的字符串，该字符串不能用于序列化</returns>
        public static string SerializePropertiesToXml(object instance)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            StringWriter stringWriter = new StringWriter();
            XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter);
            xmlWriter.Formatting = Formatting.Indented;
            xmlWriter.Indentation = 3;
            xmlWriter.IndentChar = ' ';
            // The root element is named by the XML type name, and WriteObjectProperties fills its
            // content starting at depth 0.
            string typeName = GetXmlTypeName(instance.GetType());
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement(typeName);
            WriteObjectProperties(instance, xmlWriter, 0);
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
            xmlWriter.Close();
            string text = stringWriter.ToString();
            // The declaration from WriteStartDocument is removed, so the text starts at the root
            // element.
            text = RemoveXmlDeclaration(text);
            string result = text;
            return result;
        }
        /// <summary>
        /// 从二进制数据中读取内容并写入XML元素
        /// </summary>
        /// <param name="element">XML元素</param>
        /// <param name="bytes">二进制数据</param>
        /// <returns>数据格式是否正确</returns>
        public static bool FromBinary(System.Xml.XmlElement element, byte[] bytes)
        {
            // Null and empty input both raise ArgumentNullException, so data produced by ToBinary
            // always has to be non-empty.
            if (bytes == null || bytes.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzahf.z0zsk);
            }
            if (element == null)
            {
                throw new ArgumentNullException(z0ZzZzuzg.z0iqk);
            }
            z0ZzZztoj reader = new z0ZzZztoj(bytes);
            // A wrong leading value returns false before anything is read into the element.
            if (!reader.z0ldk(324363))
            {
                return false;
            }
            // This array length includes slot 0, written by ToBinary, so the table indexes line up
            // with ToArray's layout.
            short count = reader.z0adk();
            string[] strings = new string[count];
            for (short index = 0; index < count; index++)
            {
                strings[index] = reader.z0ddk();
            }
            StringTable table = new StringTable(strings, reader);
            // Attributes and then children are read, the same order ToBinary writes them in.
            // Existing content of the element is merged, not cleared.
            ReadAttributes(element.OwnerDocument, element, reader, table);
            ReadChildNodes(element.OwnerDocument, element, reader, table);
            table.Clear();
            // True means only that the leading value matched. Damaged data after it shows up as
            // exceptions from the reader or the table.
            return true;
        }
    }
}
