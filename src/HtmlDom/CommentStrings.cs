namespace HtmlDom
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Strings used when comments are written. Delimiter is the "--" an XML comment may not
    /// hold and Replacement what stands for it; the other strings hold their own names.
    /// </summary>
    [ComVisible(false)]
    internal static class CommentStrings
    {
        public const string Delimiter = "--";
        public const string Replacement = "- -";
        public const string EscapedPrefix = "EscapedPrefix";
        public const string Suffix = "Suffix";
        public const string ElementName = "ElementName";
    }
}
