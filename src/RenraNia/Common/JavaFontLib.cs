namespace RenraNia.Common
{
    /// <summary>
    /// Java字体库分析的设置
    /// </summary>
    public static class JavaFontLib
    {
        /// <summary>
        /// 字体库分析时是否输出日志信息
        /// </summary>
        public static bool EnableDebugMessage = true;
    }
}
