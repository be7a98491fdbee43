namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// </summary>
    internal static class WebServerCommandNames
    {
        internal const string RenderPageHTML = "WebServerCommandNames.RenderPageHTML";
        internal const string EntryJS = "WebServerCommandNames.EntryJS";
        internal const string RenderChart = "WebServerCommandNames.RenderChart";
        internal const string RenderContent = "WebServerCommandNames.RenderContent";
        internal const string SaveAsXML = "WebServerCommandNames.SaveAsXML";
    }
}
