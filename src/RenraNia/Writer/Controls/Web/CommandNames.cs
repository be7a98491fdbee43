namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// </summary>
    internal static class CommandNames
    {
        internal const string SaveFileContent = "CommandNames.SaveFileContent";
        internal const string SaveSelectionContent = "CommandNames.SaveSelectionContent";
    }
}
