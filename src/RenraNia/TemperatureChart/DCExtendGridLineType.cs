namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 标题行中网格线的延伸方式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DCExtendGridLineType
    {
        /// <summary>
        /// 不延伸
        /// </summary>
        None,
        /// <summary>
        /// 向下延伸
        /// </summary>
        Below,
        /// <summary>
        /// 向上延伸
        /// </summary>
        Above,
        /// <summary>
        /// 实线延伸
        /// </summary>
        Solid,
    }
}
