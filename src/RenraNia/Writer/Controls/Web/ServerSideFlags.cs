namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// Flags the save commands set on the server side for the documents they write.
    /// </summary>
    internal static class ServerSideFlags
    {
        /// <summary>
        /// 保存的内容是否给网页客户端使用（保存为WEB格式之前设置）
        /// </summary>
        public static bool ForWebClient = false;
    }
}
