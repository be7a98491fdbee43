namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// Values a protocol or a method signature fixes (content types, parameter names) are
    /// written for real.
    /// </summary>
    internal static class EngineStrings
    {
        internal const string ReleaseSessionResult = "EngineStrings.ReleaseSessionResult";
        internal const string UrlArgumentName = "strUrl";
        internal const string ReaderArgumentName = "reader";
        internal const string StreamArgumentName = "stream";
        internal const string LogoImageDataPrefix = "EngineStrings.LogoImageDataPrefix";
        internal const string LogoImageName = "EngineStrings.LogoImageName";
        internal const string SessionDataKeySuffix = "EngineStrings.SessionDataKeySuffix";
    }
}
