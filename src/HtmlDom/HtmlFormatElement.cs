/*
 * Defines a container node that reports the Format tag name as both its node name and tag name,
 * adding nothing else.
 */
namespace HtmlDom
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal class HtmlFormatElement : HtmlContainerNode
    {
        public override string GetNodeName()
        {
            return HtmlTagNames.Format;
        }

        public override string GetTagName()
        {
            return HtmlTagNames.Format;
        }
    }
}
