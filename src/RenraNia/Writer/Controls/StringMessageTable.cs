namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件的消息文本. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class StringMessageTable
    {
        /// <summary>
        /// 保存文件对话框的标题
        /// </summary>
        public static string GetSaveFileTitle()
        {
            return "GetSaveFileTitle";
        }

        /// <summary>
        /// 显示对话框时的日志格式
        /// </summary>
        public static string GetShowDialogLogFormat()
        {
            return "GetShowDialogLogFormat";
        }
    }
}
