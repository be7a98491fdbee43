using System;
using System.Globalization;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// Builds an XML element by attributes; a property opened by BeginProperty is a child element
    /// that takes the attributes set until EndPropety closes it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class XmlTagNode
    {
        private XmlElement current;

        /// <summary>
        /// Works on the given element.
        /// </summary>
        public XmlTagNode(XmlElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            this.current = element;
        }

        /// <summary>
        /// The element the attributes now go to.
        /// </summary>
        public XmlElement Element
        {
            get
            {
                return this.current;
            }
        }

        /// <summary>
        /// Sets an attribute; the value is written in the invariant culture, a null value removes
        /// the attribute.
        /// </summary>
        public void SetAttribute(string name, object value)
        {
            if (value == null)
            {
                this.current.RemoveAttribute(name);
                return;
            }
            string text;
            if (value is bool)
            {
                text = XmlConvert.ToString((bool)value);
            }
            else if (value is IFormattable)
            {
                text = ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            }
            else
            {
                text = value.ToString();
            }
            this.current.SetAttribute(name, text);
        }

        /// <summary>
        /// Opens a child element of the given name; attributes go to it until EndPropety.
        /// </summary>
        public void BeginProperty(string name)
        {
            XmlElement child = this.current.OwnerDocument.CreateElement(name);
            this.current.AppendChild(child);
            this.current = child;
        }

        /// <summary>
        /// Closes the child element BeginProperty opened.
        /// </summary>
        public void EndPropety()
        {
            XmlElement parent = this.current.ParentNode as XmlElement;
            if (parent != null)
            {
                this.current = parent;
            }
        }
    }
}
