namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档模型操作的提示信息. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class ModelStrings
    {
        /// <summary>
        /// 设置XML文本失败
        /// </summary>
        public static string SetXMLTextFailed
        {
            get { return "SetXMLTextFailed"; }
        }
    }
}
