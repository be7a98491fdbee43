namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters. C_Command_True and the C_Part_ values are
    /// compared with lower-cased request values, so their keys are lower case.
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
        internal const string C_Command_True = "commandconstants.c_command_true";
        internal const string C_Command_ClearDataSource = "CommandConstants.C_Command_ClearDataSource";
        internal const string C_Command_Simplify = "CommandConstants.C_Command_Simplify";
        internal const string C_Command_ContentPart = "CommandConstants.C_Command_ContentPart";
        internal const string C_Part_All = "CommandConstants.C_Part_All";
        internal const string C_Part_Header = "commandconstants.c_part_header";
        internal const string C_Part_Footer = "commandconstants.c_part_footer";
        internal const string C_Part_HeaderFooter = "commandconstants.c_part_headerfooter";
        internal const string C_Part_Body = "commandconstants.c_part_body";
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
