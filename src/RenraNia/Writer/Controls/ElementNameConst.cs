namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 元素类型名称. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class ElementNameConst
    {
        /// <summary>
        /// 表格元素的类型名称
        /// </summary>
        public static string TABLE
        {
            get { return "TABLE"; }
        }
    }
}
