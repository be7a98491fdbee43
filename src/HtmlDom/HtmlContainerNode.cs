namespace HtmlDom
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Xml;

    /// <summary>
    /// Node that holds child nodes. A child is added through AcceptChild, which refuses tags the
    /// kind cannot contain.
    /// </summary>
    [ComVisible(false)]
    internal abstract class HtmlContainerNode : HtmlNode
    {
        private readonly List<HtmlNode> childNodes = new List<HtmlNode>();

        protected HtmlContainerNode()
        {
        }

        public List<HtmlNode> GetChildNodes()
        {
            return this.childNodes;
        }

        protected override bool IsLeafNode()
        {
            return false;
        }

        /// <summary>
        /// Adds node as the last child when this kind can contain its tag.
        /// </summary>
        /// <returns>true when the node was added</returns>
        internal virtual bool AcceptChild(HtmlNode node)
        {
            if (node == null || !this.CanContainTag(node.GetTagName()))
            {
                return false;
            }
            node.SetParent(this);
            this.childNodes.Add(node);
            return true;
        }

        /// <summary>
        /// True when a child with this tag may stand in this node.
        /// </summary>
        internal virtual bool CanContainTag(string tagName)
        {
            return true;
        }

        /// <summary>
        /// The text of all children, in order.
        /// </summary>
        public override string GetText()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            foreach (HtmlNode node in this.childNodes)
            {
                builder.Append(node.GetValue());
            }
            return builder.ToString();
        }

        protected override void WriteContent(XmlWriter writer)
        {
            foreach (HtmlNode node in this.childNodes)
            {
                node.WriteTo(writer);
            }
        }
    }
}
