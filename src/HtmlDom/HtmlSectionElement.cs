/*
 * Defines a container node that names itself with the Section tag and otherwise keeps
 * HtmlContainerNode's behaviour.
 */
namespace HtmlDom
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal class HtmlSectionElement : HtmlContainerNode
    {
        public override string GetTagName()
        {
            return HtmlTagNames.Section;
        }

        public override string GetNodeName()
        {
            return HtmlTagNames.Section;
        }
    }
}
