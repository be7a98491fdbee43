namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 时间单位
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DCTimeUnit
    {
        /// <summary>
        /// 秒
        /// </summary>
        Second,
        /// <summary>
        /// 分
        /// </summary>
        Minute,
        /// <summary>
        /// 时
        /// </summary>
        Hour,
        /// <summary>
        /// 天
        /// </summary>
        Day,
        /// <summary>
        /// 周
        /// </summary>
        Week,
        /// <summary>
        /// 月
        /// </summary>
        Month,
        /// <summary>
        /// 年
        /// </summary>
        Year,
    }
}
