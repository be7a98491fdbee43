namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文本写入使用的常量。原文不在本库中：值就是它自己的名称。
    /// </summary>
    internal static class WritingConst
    {
        /// <summary>
        /// 空白字符标记：文本以它开头时，其后的数字是空格的个数
        /// </summary>
        public const string WhiteSpaceMask = "WhiteSpaceMask";
    }
}
