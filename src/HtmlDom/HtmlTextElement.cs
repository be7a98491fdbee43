namespace HtmlDom
{
    using System.Runtime.InteropServices;
    using System.Xml;

    /// <summary>
    /// Leaf node of plain text; it is written as text, not as an element.
    /// </summary>
    [ComVisible(false)]
    internal class HtmlTextElement : HtmlNode
    {
        public override string GetTagName()
        {
            return HtmlTagNames.Text;
        }

        public override string GetNodeName()
        {
            return HtmlTagNames.Text;
        }

        public override bool WriteTo(XmlWriter writer)
        {
            string value = this.GetText();
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            writer.WriteString(value);
            return true;
        }
    }
}
