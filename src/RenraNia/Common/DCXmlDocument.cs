namespace RenraNia.Common
{
    using System;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// An XML document whose elements are DCXmlElement; it can drop the characters XML does not
    /// allow before it parses a text, and finds an element by its name.
    /// </summary>
    internal class DCXmlDocument : XmlDocument
    {
        /// <summary>
        /// 加载XML文本时是否删除XML中不允许出现的字符
        /// </summary>
        public static bool IgnoreInvalidChars = false;

        /// <summary>
        /// 创建元素对象
        /// </summary>
        public override XmlElement CreateElement(string prefix, string localName, string namespaceURI)
        {
            return new DCXmlElement(prefix, localName, namespaceURI, this);
        }

        /// <summary>
        /// 加载XML文本，IgnoreInvalidChars 为 true 时先删除不允许的字符
        /// </summary>
        public override void LoadXml(string xml)
        {
            if (IgnoreInvalidChars && xml != null)
            {
                xml = RemoveInvalidChars(xml);
            }
            base.LoadXml(xml);
        }

        private static string RemoveInvalidChars(string xml)
        {
            StringBuilder result = null;
            for (int index = 0; index < xml.Length; index++)
            {
                char c = xml[index];
                bool valid;
                if (char.IsHighSurrogate(c) && index + 1 < xml.Length && char.IsLowSurrogate(xml[index + 1]))
                {
                    if (result != null)
                    {
                        result.Append(c).Append(xml[index + 1]);
                    }
                    index++;
                    continue;
                }
                valid = c == '\t' || c == '\n' || c == '\r'
                    || (c >= 0x20 && c <= 0xD7FF)
                    || (c >= 0xE000 && c <= 0xFFFD);
                if (valid)
                {
                    if (result != null)
                    {
                        result.Append(c);
                    }
                }
                else if (result == null)
                {
                    result = new StringBuilder(xml.Length);
                    result.Append(xml, 0, index);
                }
            }
            return result == null ? xml : result.ToString();
        }

        /// <summary>
        /// 按名称查找第一个元素（深度优先），没有找到时返回空
        /// </summary>
        public DCXmlElement GetElementByName(string name)
        {
            return FindElement(this, name);
        }

        private static DCXmlElement FindElement(XmlNode parent, string name)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                DCXmlElement element = node as DCXmlElement;
                if (element == null)
                {
                    continue;
                }
                if (element.Name == name || element.LocalName == name)
                {
                    return element;
                }
                DCXmlElement result = FindElement(element, name);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// An element of a DCXmlDocument.
    /// </summary>
    internal class DCXmlElement : XmlElement
    {
        internal DCXmlElement(string prefix, string localName, string namespaceURI, DCXmlDocument document)
            : base(prefix, localName, namespaceURI, document)
        {
        }
    }
}
