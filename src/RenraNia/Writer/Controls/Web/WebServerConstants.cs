namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters. A content type is HTTP syntax and is written
    /// for real.
    /// </summary>
    internal static class WebServerConstants
    {
        internal const string LogFileTimeFormat = "WebServerConstants.LogFileTimeFormat";
        internal const string XmlWrapStart = "WebServerConstants.XmlWrapStart";
        internal const string XmlWrapEnd = "WebServerConstants.XmlWrapEnd";
        internal const string RecordDataAttributeName = "WebServerConstants.RecordDataAttributeName";
        /// <summary>The bytes of a character the view command replaces by a space: a data block not in the code base, zero-filled.</summary>
        internal static readonly byte[] InvalidCharBytes = new byte[3];
        internal const string LineBreak = "WebServerConstants.LineBreak";
        internal const string LogFileNameSeparator = "WebServerConstants.LogFileNameSeparator";
        internal const string QueryStringLogExtension = "WebServerConstants.QueryStringLogExtension";
        internal const string InputLogExtension = "WebServerConstants.InputLogExtension";
        internal const string ResponseLogExtension = "WebServerConstants.ResponseLogExtension";
        internal const string ExtraResourceKey = "WebServerConstants.ExtraResourceKey";
        internal const string ElementKeySeparator = "WebServerConstants.ElementKeySeparator";
        internal const string BinaryContentType = "application/octet-stream";
    }
}
