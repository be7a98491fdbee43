namespace zzz
{
    /// <summary>
    /// The strings of the diagnostics commands (Wes*), named by their use. Their text is hidden
    /// and not in the code base, so each holds its own qualified name, an opaque key that stays
    /// distinct and stable. The encoded reset command name is read as base64, so it holds that
    /// name in base64.
    /// </summary>
    internal static class _CommandResource
    {
        internal const string DownloadLogAct = "_CommandResource.DownloadLogAct";
        internal const string EncodedResetCommandName = "X0NvbW1hbmRSZXNvdXJjZS5FbmNvZGVkUmVzZXRDb21tYW5kTmFtZQ==";
        internal const string FormDataFileExt = "_CommandResource.FormDataFileExt";
        internal const string FrameworkDebugMessage = "_CommandResource.FrameworkDebugMessage";
        internal const string GetServerConfigCommandName = "_CommandResource.GetServerConfigCommandName";
        internal const string LogCellTag = "_CommandResource.LogCellTag";
        internal const string LogColumnAttribute = "_CommandResource.LogColumnAttribute";
        internal const string LogColumnAttributeValue = "_CommandResource.LogColumnAttributeValue";
        internal const string LogColumnTag = "_CommandResource.LogColumnTag";
        internal const string LogFileNameMark = "_CommandResource.LogFileNameMark";
        internal const string LogFileNameTitle = "_CommandResource.LogFileNameTitle";
        internal const string LogListHead = "_CommandResource.LogListHead";
        internal const string LogListTail = "_CommandResource.LogListTail";
        internal const string LogMaxValueTitle = "_CommandResource.LogMaxValueTitle";
        internal const string LogRowTag = "_CommandResource.LogRowTag";
        internal const string LogTableAttribute = "_CommandResource.LogTableAttribute";
        internal const string LogTableAttributeValue = "_CommandResource.LogTableAttributeValue";
        internal const string LogTableAttribute1 = "_CommandResource.LogTableAttribute1";
        internal const string LogTableAttribute2 = "_CommandResource.LogTableAttribute2";
        internal const string LogTableAttribute3 = "_CommandResource.LogTableAttribute3";
        internal const string LogTableAttribute3Value = "_CommandResource.LogTableAttribute3Value";
        internal const string LogTableTag = "_CommandResource.LogTableTag";
        internal const string LogUrlSeparator = "_CommandResource.LogUrlSeparator";
        internal const string ResetMessage = "_CommandResource.ResetMessage";
        internal const string ServerConfigText = "_CommandResource.ServerConfigText";
        internal const string ShowErrorLogCommandName = "_CommandResource.ShowErrorLogCommandName";
        internal const string ShowErrorLogImageAct = "_CommandResource.ShowErrorLogImageAct";
        internal const string TestErrorCommandName = "_CommandResource.TestErrorCommandName";
        internal const string TestErrorMessage = "_CommandResource.TestErrorMessage";
        internal const string UploadLogAct = "_CommandResource.UploadLogAct";
    }
}
