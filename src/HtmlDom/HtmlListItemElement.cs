/*
 * Defines a list item node, derived from HtmlNode rather than the container base, that names
 * itself with the ListItem tag.
 */
namespace HtmlDom
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal class HtmlListItemElement : HtmlNode
    {
        public override string GetTagName()
        {
            return HtmlTagNames.ListItem;
        }

        public override string GetNodeName()
        {
            return HtmlTagNames.ListItem;
        }
    }
}
