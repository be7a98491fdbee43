/*
 * Defines a line-break node that reports the LineBreak tag name and returns Environment.NewLine as
 * its value, so reading the value gives the platform's line ending.
 */
namespace HtmlDom
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal class HtmlLineBreakElement : HtmlNode
    {
        public override string GetValue()
        {
            return Environment.NewLine;
        }

        public override string GetNodeName()
        {
            return HtmlTagNames.LineBreak;
        }

        public override string GetTagName()
        {
            return HtmlTagNames.LineBreak;
        }
    }
}
