namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// </summary>
    internal static class WebServerParameterNames
    {
        internal const string ShowFormField = "WebServerParameterNames.ShowFormField";
        internal const string LockDocument = "WebServerParameterNames.LockDocument";
        internal const string EnablePermission = "WebServerParameterNames.EnablePermission";
        internal const string Width = "WebServerParameterNames.Width";
        internal const string Height = "WebServerParameterNames.Height";
        internal const string ChartType = "WebServerParameterNames.ChartType";
        internal const string ShowLegend = "WebServerParameterNames.ShowLegend";
        internal const string SeriesThickness = "WebServerParameterNames.SeriesThickness";
        internal const string RenderMode = "WebServerParameterNames.RenderMode";
    }
}
