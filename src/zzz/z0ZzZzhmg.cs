namespace zzz
{
    /// <summary>
    /// 合并了的一些级别的常数
    /// </summary>
    internal static class z0ZzZzhmg
    {
        /// <summary>
        /// 调用授权服务器超时提示时间(秒）
        /// </summary>
        public static int z0hdk
            = 30;
    }
}
