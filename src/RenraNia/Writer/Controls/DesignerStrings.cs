namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 设计器中的调试文本. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class DesignerStrings
    {
        /// <summary>
        /// 显示对话框时的调试文本
        /// </summary>
        public static string ShowDialogDebugText
        {
            get { return "ShowDialogDebugText"; }
        }
    }
}
