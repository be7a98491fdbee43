using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 文档参数列表. Names are compared without regard to case.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class DocumentParameterCollection : List<DocumentParameter>
    {
        public DocumentParameterCollection()
        {
        }

        /// <summary>
        /// The parameter with the name; null when there is none.
        /// </summary>
        public DocumentParameter this[string name]
        {
            get
            {
                if (string.IsNullOrEmpty(name))
                {
                    return null;
                }
                foreach (DocumentParameter p in this)
                {
                    if (string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return p;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// 获得参数值；参数不存在时返回空引用。
        /// </summary>
        public object GetValue(string name)
        {
            DocumentParameter p = this[name];
            return p == null ? null : p.Value;
        }

        /// <summary>
        /// 设置参数值；参数不存在时新增一个。
        /// </summary>
        public void SetValue(string name, object value)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }
            DocumentParameter p = this[name];
            if (p == null)
            {
                p = new DocumentParameter();
                p.Name = name;
                this.Add(p);
            }
            p.Value = value;
        }

        /// <summary>
        /// Sets the parameter to the XML document the text holds; empty text sets null.
        /// </summary>
        public void SetValueXml(string name, string xml)
        {
            XmlDocument document = null;
            if (!string.IsNullOrEmpty(xml))
            {
                document = new XmlDocument();
                document.LoadXml(xml);
            }
            this.SetValue(name, document);
        }

        /// <summary>
        /// The parameter value as XML text: an XML node gives its outer XML, another value its
        /// text; null when the parameter or its value is missing.
        /// </summary>
        public string GetDocumentParameterValueXml(string name)
        {
            object value = this.GetValue(name);
            if (value == null)
            {
                return null;
            }
            XmlNode node = value as XmlNode;
            return node != null ? node.OuterXml : Convert.ToString(value);
        }

        internal string z0ldk_caldavel20250110151206(string name)
        {
            return this.GetDocumentParameterValueXml(name);
        }
    }
}
