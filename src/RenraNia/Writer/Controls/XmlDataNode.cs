using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档XML数据中的一个元素节点（名称、属性、子元素和文本）
    /// </summary>
    [ComVisible(false)]
    internal class XmlDataNode
    {
        private readonly XmlElement _element;

        /// <param name="element">XML元素</param>
        public XmlDataNode(XmlElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            this._element = element;
        }

        /// <summary>节点名称</summary>
        public string GetName()
        {
            return this._element.Name;
        }

        /// <summary>属性值，没有该属性时为 null</summary>
        public string GetAttributeValue(string name)
        {
            XmlAttribute attr = this._element.Attributes[name];
            return attr == null ? null : attr.Value;
        }

        /// <summary>读取属性值</summary>
        /// <returns>是否有该属性</returns>
        public bool TryGetAttributeValue(string name, out string value)
        {
            XmlAttribute attr = this._element.Attributes[name];
            value = attr == null ? null : attr.Value;
            return attr != null;
        }

        /// <summary>属性的布尔值；没有该属性或不是布尔值时为 false</summary>
        public bool GetAttributeBoolValue(string name)
        {
            bool result;
            return bool.TryParse(GetAttributeValue(name), out result) && result;
        }

        /// <summary>子元素节点</summary>
        public List<XmlDataNode> GetChildNodes()
        {
            List<XmlDataNode> list = new List<XmlDataNode>();
            foreach (XmlNode node in this._element.ChildNodes)
            {
                if (node is XmlElement)
                {
                    list.Add(new XmlDataNode((XmlElement)node));
                }
            }
            return list;
        }

        /// <summary>节点中的文本</summary>
        public string GetText()
        {
            return this._element.InnerText;
        }

        /// <summary>节点内部的XML文本</summary>
        public string GetInnerValue()
        {
            return this._element.InnerXml;
        }
    }
}
