namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档加载的提示信息. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class Impl_ResModel
    {
        /// <summary>
        /// 清除已加载内容失败
        /// </summary>
        public static string MODELSTR_LOADERASE_ERASED_FAILED
        {
            get { return "MODELSTR_LOADERASE_ERASED_FAILED"; }
        }
    }
}
