namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// The strings of the web commands named by their use. Their text is hidden and not in the
    /// code base, so each holds its own qualified name, an opaque key that stays distinct and
    /// stable; characters are opaque private-use characters. The two encoded names are read as
    /// base64, so they hold their name in base64.
    /// </summary>
    internal static class ServerInfoStrings
    {
        internal const string MethodTag = "ServerInfoStrings.MethodTag";
        internal const string MethodTagWithStatus = "ServerInfoStrings.MethodTagWithStatus";
        internal const string TotalMemoryUnit = "ServerInfoStrings.TotalMemoryUnit";
        internal const string FreeSpacePrefix = "ServerInfoStrings.FreeSpacePrefix";
        internal const string TotalSizePrefix = "ServerInfoStrings.TotalSizePrefix";
        internal const string DiskUnit = "ServerInfoStrings.DiskUnit";
        internal const string DiskSeparator = "ServerInfoStrings.DiskSeparator";
        internal const string CpuCategoryName = "ServerInfoStrings.CpuCategoryName";
        internal const string CpuCounterName = "ServerInfoStrings.CpuCounterName";
        internal const string CpuInstanceName = "ServerInfoStrings.CpuInstanceName";
        internal const string ProcessCategoryName = "ServerInfoStrings.ProcessCategoryName";
        internal const string ProcessCounterName = "ServerInfoStrings.ProcessCounterName";
        internal const string ProcessMemoryUnit = "ServerInfoStrings.ProcessMemoryUnit";
        internal const string MemoryKey = "ServerInfoStrings.MemoryKey";
        internal const string DiskKey = "ServerInfoStrings.DiskKey";
        internal const string CpuKey = "ServerInfoStrings.CpuKey";
        internal const string ProcessMemoryKey = "ServerInfoStrings.ProcessMemoryKey";
        internal const string EncodedCommandName = "U2VydmVySW5mb1N0cmluZ3MuRW5jb2RlZENvbW1hbmROYW1l";
        internal const string EncodedContentType = "U2VydmVySW5mb1N0cmluZ3MuRW5jb2RlZENvbnRlbnRUeXBl";
    }
}
