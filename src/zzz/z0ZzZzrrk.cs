namespace zzz
{
    /// <summary>
    /// Switch of the temperature chart's header label drawing: when on, a label whose text ends
    /// with a full stop gets its end covered (HeaderLabelInfo.Draw). Nothing in the code present
    /// turns it on.
    /// </summary>
    internal static class z0ZzZzrrk
    {
        /// <summary>
        /// 开关，默认关闭
        /// </summary>
        internal static bool z0kdk = false;
    }
}
