namespace zzz
{
    /// <summary>
    /// 编辑器控件在页面中的显示方式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum z0ZzZzbbk
    {
        /// <summary>
        /// 块元素
        /// </summary>
        Block,
        /// <summary>
        /// 行内元素
        /// </summary>
        Inline
    }
}
