namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// </summary>
    internal static class CommandConstants
    {
        internal const int NameXorBase = 0;
        internal const string DataBlockPrefix = "CommandConstants.DataBlockPrefix";
        internal const string DataBlockPrefixPNG = "CommandConstants.DataBlockPrefixPNG";
        internal const string C_LogTimeFormat = "CommandConstants.C_LogTimeFormat";
        internal const string C_Command_CommitUserTrace = "CommandConstants.C_Command_CommitUserTrace";
        internal const string C_Command_XmlEncoding = "CommandConstants.C_Command_XmlEncoding";
        internal const string C_Command_UseBase64 = "CommandConstants.C_Command_UseBase64";
        internal const string C_Command_True = "CommandConstants.C_Command_True";
        internal const string C_Command_ClearDataSource = "CommandConstants.C_Command_ClearDataSource";
        internal const string C_Command_Simplify = "CommandConstants.C_Command_Simplify";
        internal const string C_Command_ContentPart = "CommandConstants.C_Command_ContentPart";
        internal const string C_Part_All = "CommandConstants.C_Part_All";
        internal const string C_Part_Header = "CommandConstants.C_Part_Header";
        internal const string C_Part_Footer = "CommandConstants.C_Part_Footer";
        internal const string C_Part_HeaderFooter = "CommandConstants.C_Part_HeaderFooter";
        internal const string C_Part_Body = "CommandConstants.C_Part_Body";
        internal const string C_Format_Auto = "CommandConstants.C_Format_Auto";
        internal const string C_Format_XML = "CommandConstants.C_Format_XML";
        internal const string C_Format_Web = "CommandConstants.C_Format_Web";
        internal const string C_EmptyDocumentErrorType = "CommandConstants.C_EmptyDocumentErrorType";
        internal const string C_EmptyDocumentMessage = "CommandConstants.C_EmptyDocumentMessage";
        internal const string C_Spliter_Error = "CommandConstants.C_Spliter_Error";
        internal const string C_Spliter_Summary = "CommandConstants.C_Spliter_Summary";
        internal const string C_Spliter_Content = "CommandConstants.C_Spliter_Content";
        internal const string C_Spliter = "CommandConstants.C_Spliter";
        internal const string C_RequestFilenameExt = "CommandConstants.C_RequestFilenameExt";
        internal const string C_XmlFilenameExt = "CommandConstants.C_XmlFilenameExt";
        internal const string C_ResponseFilenameExt = "CommandConstants.C_ResponseFilenameExt";
    }
}
