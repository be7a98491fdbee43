namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 时间轴上的选择方式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DCTimeLineSelectionMode
    {
        /// <summary>
        /// 按刻度选择
        /// </summary>
        ByStep,
        /// <summary>
        /// 自由选择时间
        /// </summary>
        FreeTime,
        /// <summary>
        /// 在定义的时间轴内选择
        /// </summary>
        InDefinedTimeLine
    }
}
