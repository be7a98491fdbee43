namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// </summary>
    internal static class EventNames
    {
        internal const string SaveFileContent = "EventNames.SaveFileContent";
        internal const string SaveSelectionContent = "EventNames.SaveSelectionContent";
    }
}
