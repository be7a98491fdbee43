namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 温度曲线的资源字符串. The resource file is absent, so each string holds its own name.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// 秒级刻度的时间格式
        /// </summary>
        public static string ShortTimeTextFormat
        {
            get { return "ShortTimeTextFormat"; }
        }

        /// <summary>
        /// 分钟级刻度的时间格式
        /// </summary>
        public static string ShortTimeValueOfMinute
        {
            get { return "ShortTimeValueOfMinute"; }
        }
    }
}
