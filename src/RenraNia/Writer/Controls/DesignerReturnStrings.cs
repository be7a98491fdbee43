namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 设计器中对话框返回值的调试文本. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class DesignerReturnStrings
    {
        /// <summary>
        /// 对话框返回值的调试文本
        /// </summary>
        public static string ShowDialogReturn
        {
            get { return "ShowDialogReturn"; }
        }
    }
}
