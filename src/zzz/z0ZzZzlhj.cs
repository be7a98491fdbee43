namespace zzz
{
    /// <summary>
    /// Settings text the page renderer writes on the root element of the control's HTML when it is
    /// set (z0ZzZzabk); none by default.
    /// </summary>
    internal static class z0ZzZzlhj
    {
        /// <summary>
        /// 设置文本，为空时不输出
        /// </summary>
        internal static string z0ldk = null;
    }
}
