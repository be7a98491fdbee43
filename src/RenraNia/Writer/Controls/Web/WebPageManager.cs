namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the page-manager commands named by their use. The content type is written
    /// for real; the message text is hidden and not in the code base, so it holds its own
    /// qualified name.
    /// </summary>
    internal static class WebPageManager
    {
        internal const string HTML_CONTENT_TYPE = "text/html";
        internal const string MissControlErrorMessage = "WebPageManager.MissControlErrorMessage";
    }
}
