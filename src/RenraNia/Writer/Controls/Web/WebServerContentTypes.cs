namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// Values a protocol or a method signature fixes (content types, parameter names) are
    /// written for real.
    /// </summary>
    internal static class WebServerContentTypes
    {
        internal const string TextHTML = "text/html";
        internal const string ImagePNG = "image/png";
    }
}
