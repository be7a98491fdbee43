namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 标题行的数值类型
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum TitleLineValueType
    {
        /// <summary>
        /// 数据
        /// </summary>
        Data,
        /// <summary>
        /// 文本
        /// </summary>
        Text,
        /// <summary>
        /// 数值
        /// </summary>
        Value,
        /// <summary>
        /// 刻度文本
        /// </summary>
        TickText,
        /// <summary>
        /// 小时刻度
        /// </summary>
        HourTick,
        /// <summary>
        /// 连续日期
        /// </summary>
        SerialDate,
        /// <summary>
        /// 新的连续日期
        /// </summary>
        NewSerialDate,
        /// <summary>
        /// 天序号
        /// </summary>
        DayIndex,
        /// <summary>
        /// 全局天序号
        /// </summary>
        GlobalDayIndex,
        /// <summary>
        /// 天内序号
        /// </summary>
        InDayIndex,
    }
}
