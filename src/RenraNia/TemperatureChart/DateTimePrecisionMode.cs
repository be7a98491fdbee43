namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 输入时间的精度
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DateTimePrecisionMode
    {
        /// <summary>
        /// 不限制
        /// </summary>
        NoLimited,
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
        /// 月
        /// </summary>
        Month,
        /// <summary>
        /// 年
        /// </summary>
        Year,
    }
}
