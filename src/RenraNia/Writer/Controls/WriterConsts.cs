namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件使用的常量文本. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class WriterConsts
    {
        /// <summary>
        /// 标尺控件窗口的标题
        /// </summary>
        public static string RuleControlCaption
        {
            get { return "RuleControlCaption"; }
        }
    }
}
