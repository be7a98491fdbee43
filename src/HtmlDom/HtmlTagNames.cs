namespace HtmlDom
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Tag and node names of the node kinds: the HTML names where HTML has the element, the
    /// DOM's names for text and comment nodes, and the lower-case kind name elsewhere.
    /// </summary>
    [ComVisible(false)]
    internal static class HtmlTagNames
    {
        public const string Comment = "#comment";
        public const string Text = "#text";
        public const string Pre = "pre";
        public const string List = "ul";
        public const string ListItem = "li";
        public const string LineBreak = "br";
        public const string Section = "section";
        public const string Format = "format";
        public const string Single = "single";
    }
}
