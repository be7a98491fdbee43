namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// </summary>
    internal static class WebParameterNames
    {
        internal const string PageIndexs = "WebParameterNames.PageIndexs";
        internal const string CleanPrint = "WebParameterNames.CleanPrint";
        internal const string CleanPrintAll = "WebParameterNames.CleanPrintAll";
        internal const string RenderForPaint = "WebParameterNames.RenderForPaint";
        internal const string GetPageInfo = "WebParameterNames.GetPageInfo";
    }
}
