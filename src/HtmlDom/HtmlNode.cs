namespace HtmlDom
{
    using System;
    using System.Runtime.InteropServices;
    using System.Xml;

    /// <summary>
    /// Base of every HTML node: a tag name, a node name, attributes and text. WriteTo writes the
    /// node as an XML element named by its tag, with its attributes and its text.
    /// </summary>
    [ComVisible(false)]
    internal abstract class HtmlNode
    {
        private string text;
        private HtmlAttributeList attributes;
        private HtmlContainerNode parent;

        protected HtmlNode()
        {
        }

        public abstract string GetTagName();

        public abstract string GetNodeName();

        public virtual string GetText()
        {
            return this.text;
        }

        public virtual void SetText(string value)
        {
            this.text = value;
        }

        /// <summary>
        /// The node's value read as text; the text itself unless a kind says otherwise.
        /// </summary>
        public virtual string GetValue()
        {
            return this.GetText();
        }

        public virtual void SetValue(string value)
        {
            this.SetText(value);
        }

        /// <summary>
        /// True for nodes that hold no child nodes.
        /// </summary>
        protected virtual bool IsLeafNode()
        {
            return true;
        }

        /// <summary>
        /// The node's attributes, made on first use.
        /// </summary>
        public HtmlAttributeList GetAttributes()
        {
            if (this.attributes == null)
            {
                this.attributes = new HtmlAttributeList();
            }
            return this.attributes;
        }

        public HtmlContainerNode GetParent()
        {
            return this.parent;
        }

        internal void SetParent(HtmlContainerNode value)
        {
            this.parent = value;
        }

        /// <summary>
        /// Writes the node as an element named by its tag, its attributes, then its content.
        /// </summary>
        /// <returns>true when something was written</returns>
        public virtual bool WriteTo(XmlWriter writer)
        {
            writer.WriteStartElement(this.GetTagName());
            if (this.attributes != null)
            {
                foreach (HtmlAttribute attribute in this.attributes)
                {
                    writer.WriteAttributeString(attribute.GetName(), attribute.GetValue());
                }
            }
            this.WriteContent(writer);
            writer.WriteEndElement();
            return true;
        }

        /// <summary>
        /// Writes what stands between the start and end tags: a leaf writes its text.
        /// </summary>
        protected virtual void WriteContent(XmlWriter writer)
        {
            string value = this.GetText();
            if (!string.IsNullOrEmpty(value))
            {
                writer.WriteString(value);
            }
        }
    }
}
