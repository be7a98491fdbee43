namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件使用的元素名称. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class MyConstants
    {
        /// <summary>
        /// 内容信息部分的元素名称
        /// </summary>
        public static string ContentInformationPart
        {
            get { return "ContentInformationPart"; }
        }
    }
}
