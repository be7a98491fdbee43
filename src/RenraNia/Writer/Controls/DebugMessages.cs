namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 调试信息的格式. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class DebugMessages
    {
        /// <summary>
        /// 显示对话框时的调试信息格式
        /// </summary>
        public static string GetShowDialogFormat()
        {
            return "GetShowDialogFormat";
        }
    }
}
