namespace zzz
{
    /// <summary>
    /// The strings of the web commands, named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable. The two encoded command names are read as base64, so they hold that name in
    /// base64.
    /// </summary>
    internal partial class StringTable
    {
        internal const string Base64FormatName = "StringTable.Base64FormatName";
        internal const string ControlHtmlHeader = "StringTable.ControlHtmlHeader";
        internal const string DefaultControlName = "StringTable.DefaultControlName";
        internal const string EncodedNumberCommandName = "U3RyaW5nVGFibGUuRW5jb2RlZE51bWJlckNvbW1hbmROYW1l";
        internal const string EncodedTextCommandName = "U3RyaW5nVGFibGUuRW5jb2RlZFRleHRDb21tYW5kTmFtZQ==";
        internal const string ErrorCloseTag = "StringTable.ErrorCloseTag";
        internal const string ErrorOpenTag = "StringTable.ErrorOpenTag";
        internal const string FailedResult = "StringTable.FailedResult";
        internal const string GetControlHtmlCommandName = "StringTable.GetControlHtmlCommandName";
        internal const string HexByteFormat = "StringTable.HexByteFormat";
        internal const string HexByteSeparator = "StringTable.HexByteSeparator";
        internal const string InputTerminator = "StringTable.InputTerminator";
        internal const string MergeDocumentCommandName = "StringTable.MergeDocumentCommandName";
        internal const string MessageSeparator = "StringTable.MessageSeparator";
        internal const string ResultSeparator = "StringTable.ResultSeparator";
        internal const string SucceededResult = "StringTable.SucceededResult";
        internal const string TextContentType = "StringTable.TextContentType";
        internal const string XmlFormatName = "StringTable.XmlFormatName";
    }
}
