/*
 * Defines a Pre container that admits any tag name and can refuse whitespace-only text children
 * while its acceptBlankText flag is false; the flag starts out true.
 */
using System;
namespace HtmlDom
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal class HtmlPreElement : HtmlContainerNode
    {
        private bool acceptBlankText = true;

        public HtmlPreElement()
        {
        }
        public override string GetTagName()
        {
            return HtmlTagNames.Pre;
        }

        public override string GetNodeName()
        {
            return HtmlTagNames.Pre;
        }

        public bool GetAcceptBlankText()
        {
            return this.acceptBlankText;
        }

        public void SetAcceptBlankText(bool value)
        {
            this.acceptBlankText = value;
        }

        internal override bool AcceptChild(HtmlNode node)
        {
            // The blank-text check runs only after SetAcceptBlankText(false). Accepting any child
            // turns the flag back on, so only blank text arriving before the next accepted child
            // is dropped.
            if (this.GetAcceptBlankText() || !(node is HtmlTextElement))
            {
                this.SetAcceptBlankText(true);
                return base.AcceptChild(node);
            }
            HtmlTextElement textElement = (HtmlTextElement)node;
            // Null, empty or whitespace-only text is rejected without resetting the flag, so
            // further blank text stays rejected.
            if (string.IsNullOrEmpty(textElement.GetText()) || (textElement.GetText().Trim().Length == 0))
            {
                return false;
            }
            this.SetAcceptBlankText(true);
            return base.AcceptChild(node);
        }

        internal override bool CanContainTag(string tagName)
        {
            return true;
        }
    }
}
