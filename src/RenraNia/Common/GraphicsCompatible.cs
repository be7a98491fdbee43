namespace RenraNia.Common
{
    /// <summary>
    /// Linux兼容模式下的绘图兼容设置
    /// </summary>
    public static class GraphicsCompatible
    {
        /// <summary>
        /// 是否已经初始化
        /// </summary>
        private static bool _Initialized = false;

        /// <summary>
        /// 初始化绘图兼容设置（在程序生命周期内只记录一次已初始化）
        /// </summary>
        public static void Initialize()
        {
            _Initialized = true;
        }
    }
}
