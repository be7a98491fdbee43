namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件的提示信息. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class Messages
    {
        /// <summary>
        /// 自动加载
        /// </summary>
        public static string AutoLoad
        {
            get { return "AutoLoad"; }
        }

        /// <summary>
        /// 方法执行出错
        /// </summary>
        public static string MethodException
        {
            get { return "MethodException"; }
        }
    }
}
