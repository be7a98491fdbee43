namespace RenraNia.Common
{
    /// <summary>
    /// 通用运行模式设置
    /// </summary>
    public static class CommonUtilities
    {
        /// <summary>
        /// 是否处于Linux兼容模式（WebWriterControlEngine.StartLinuxMode设置）
        /// </summary>
        public static bool IsLinuxCompatibleMode { get; set; }

        /// <summary>
        /// Linux兼容模式下是否处于调试模式
        /// </summary>
        public static bool DebugMode { get; set; }
    }
}
