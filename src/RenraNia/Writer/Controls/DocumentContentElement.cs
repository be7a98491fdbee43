namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// The licence text the diagnostics commands print.
    /// </summary>
    internal static class DocumentContentElement
    {
        /// <summary>
        /// 授权信息：宿主设置的注册码；没有有效的注册码（未注册的副本）时为空字符串
        /// </summary>
        public static string GetLicenseString()
        {
            if (RenraNia.Writer.Dom.XTextDocument.HasRegisterCode() == false)
            {
                return string.Empty;
            }
            return RenraNia.Writer.Dom.XTextDocument.z0cwk();
        }
    }
}
