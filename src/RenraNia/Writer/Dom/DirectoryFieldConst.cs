namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 目录域使用的常量。显示文字的原文不在本库中：值就是它自己的名称。
    /// </summary>
    internal static class DirectoryFieldConst
    {
        /// <summary>
        /// 目录域显示名称的前缀
        /// </summary>
        public const string DisplayNamePrefix = "DisplayNamePrefix";

        /// <summary>
        /// 目录项链接的前缀，后接标题段落的编号
        /// </summary>
        public const string UrlPreSource = "#";
    }
}
