namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档元素的类型名称. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class DomAccessor
    {
        /// <summary>
        /// 图片元素的类型名称
        /// </summary>
        public static string TypeName_XTextImageElement
        {
            get { return "TypeName_XTextImageElement"; }
        }

        /// <summary>
        /// 表格元素的类型名称
        /// </summary>
        public static string TypeName_XTextTableElement
        {
            get { return "TypeName_XTextTableElement"; }
        }
    }
}
