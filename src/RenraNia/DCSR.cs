namespace RenraNia
{
    /// <summary>
    /// 文档元素使用的文字资源。原文不在本库中：每个文字的值就是它自己的名称。
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class DCSR
    {
        /// <summary>
        /// 分页符元素在结构树中显示的文字
        /// </summary>
        public const string PageBreak = "PageBreak";

        /// <summary>
        /// 换行符元素在结构树中显示的文字
        /// </summary>
        public const string LineBreak = "LineBreak";
    }
}
