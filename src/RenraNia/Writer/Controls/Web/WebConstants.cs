namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// </summary>
    internal static class WebConstants
    {
        internal const string WatermarkSeparator = "WebConstants.WatermarkSeparator";
        internal const string NoDocumentMessage = "WebConstants.NoDocumentMessage";
        internal const string TrueValue = "webconstants.truevalue";
        internal const string PageCountPrefix = "WebConstants.PageCountPrefix";
        internal const string KeyValueSeparator = "WebConstants.KeyValueSeparator";
        internal const string ResultSeparator = "WebConstants.ResultSeparator";
        internal const string ResultContentSeparator = "WebConstants.ResultContentSeparator";
    }
}
