namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 文档视图模式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DocumentViewMode
    {
        /// <summary>
        /// 分页
        /// </summary>
        Page,
        /// <summary>
        /// 普通
        /// </summary>
        Normal,
        /// <summary>
        /// 时间轴
        /// </summary>
        Timeline,
    }
}
