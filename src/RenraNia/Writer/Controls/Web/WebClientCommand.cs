namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters.
    /// </summary>
    internal static class WebClientCommand
    {
        internal const string Backup_CommandName = "WebClientCommand.Backup_CommandName";
        internal const string View_CommandName = "WebClientCommand.View_CommandName";
        internal const string SubDocumentID_ParameterName = "WebClientCommand.SubDocumentID_ParameterName";
        internal const string SubDocumentIDList_ParameterName = "WebClientCommand.SubDocumentIDList_ParameterName";
        internal const string IsBase64_ParameterName = "WebClientCommand.IsBase64_ParameterName";
        internal const string CommitUserTrace_ParameterName = "WebClientCommand.CommitUserTrace_ParameterName";
        internal const string EnablePermission_ParameterName = "WebClientCommand.EnablePermission_ParameterName";
        internal const string IncludeHeaderFooter_ParameterName = "WebClientCommand.IncludeHeaderFooter_ParameterName";
        internal const string AllSubDocuments_ParameterName = "WebClientCommand.AllSubDocuments_ParameterName";
        internal const string ReplaceWithData_ParameterName = "WebClientCommand.ReplaceWithData_ParameterName";
        internal const string ReadFromInput_ParameterName = "WebClientCommand.ReadFromInput_ParameterName";
        internal const string SubDocumentIDList_Suffix = "WebClientCommand.SubDocumentIDList_Suffix";
        internal const string SubDocumentIDList_Prefix = "WebClientCommand.SubDocumentIDList_Prefix";
        internal const string SubDocumentIDList_Quote = "WebClientCommand.SubDocumentIDList_Quote";
        internal const string Options_PropertyName = "WebClientCommand.Options_PropertyName";
        internal const string display_document_empty = "WebClientCommand.display_document_empty";
        internal const string GetResources_CommandName = "WebClientCommand.GetResources_CommandName";
        internal const string GetDocumentContent_CommandName = "WebClientCommand.GetDocumentContent_CommandName";
        internal const string ContentIncludeHeaderFooter_ParameterName = "WebClientCommand.ContentIncludeHeaderFooter_ParameterName";
        internal const string MultipleDocuments_ParameterName = "WebClientCommand.MultipleDocuments_ParameterName";
        internal const string InnerXmlOnly_ParameterName = "WebClientCommand.InnerXmlOnly_ParameterName";
        internal const string DownloadAssembly_CommandName = "WebClientCommand.DownloadAssembly_CommandName";
    }
}
