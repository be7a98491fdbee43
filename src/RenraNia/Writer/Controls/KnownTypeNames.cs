namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 编辑器控件识别的类型全名. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class KnownTypeNames
    {
        /// <summary>
        /// 默认的自动保存管理器的类型全名
        /// </summary>
        public static string DefaultAutoSaveManager
        {
            get { return "DefaultAutoSaveManager"; }
        }

        /// <summary>
        /// 宿主容器控件的类型全名
        /// </summary>
        public static string HostContainer
        {
            get { return "HostContainer"; }
        }
    }
}
