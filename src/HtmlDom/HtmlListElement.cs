/*
 * Defines a list container that reports the List tag name and, through CanContainTag, admits only
 * the ListItem tag.
 */
namespace HtmlDom
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal class HtmlListElement : HtmlContainerNode
    {
        internal override bool CanContainTag(string tagName)
        {
            return (tagName == HtmlTagNames.ListItem);
        }

        public override string GetNodeName()
        {
            return HtmlTagNames.List;
        }

        public override string GetTagName()
        {
            return HtmlTagNames.List;
        }
    }
}
