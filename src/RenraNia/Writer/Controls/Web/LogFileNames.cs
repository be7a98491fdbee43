namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// </summary>
    internal static class LogFileNames
    {
        internal const string TimeFormat = "LogFileNames.TimeFormat";
        internal const string EmptyDocumentTitle = "LogFileNames.EmptyDocumentTitle";
        internal const string InvalidText = "LogFileNames.InvalidText";
        internal const string Separator = "LogFileNames.Separator";
        internal const string InputSuffix = "LogFileNames.InputSuffix";
        internal const string ParseSuffix = "LogFileNames.ParseSuffix";
        internal const string StateSuffix = "LogFileNames.StateSuffix";
    }
}
