namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 数据点相对上一个点的升降
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ValuePointUpAndDown
    {
        /// <summary>
        /// 普通
        /// </summary>
        Normal,
        /// <summary>
        /// 无
        /// </summary>
        None,
        /// <summary>
        /// 上升
        /// </summary>
        Up,
        /// <summary>
        /// 下降
        /// </summary>
        Down,
    }
}
