namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 数值升降的文本显示方式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum UpAndDownTextType
    {
        /// <summary>
        /// 不显示
        /// </summary>
        None,
        /// <summary>
        /// 按文本显示
        /// </summary>
        ShowByText,
        /// <summary>
        /// 按刻度显示
        /// </summary>
        ShowByTick,
    }
}
