/*
 * Defines a node, derived from HtmlNode rather than the container base, that reports the Single
 * tag name as both its node name and tag name.
 */
namespace HtmlDom
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal class HtmlSingleElement : HtmlNode
    {
        public override string GetTagName()
        {
            return HtmlTagNames.Single;
        }

        public override string GetNodeName()
        {
            return HtmlTagNames.Single;
        }
    }
}
