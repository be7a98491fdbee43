namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 网页编辑器控件的自定义标志图片
    /// </summary>
    internal static class LogoImageProvider
    {
        /// <summary>
        /// 自定义标志图片的数据；未注册的版本没有自定义标志，返回null
        /// </summary>
        internal static byte[] GetCustomLogoBytes()
        {
            return null;
        }
    }
}
