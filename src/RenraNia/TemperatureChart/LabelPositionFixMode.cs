namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 标签在自动高度行中的位置修正模式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum LabelPositionFixMode
    {
        /// <summary>
        /// 不修正
        /// </summary>
        None,
        /// <summary>
        /// 在自动高度行内
        /// </summary>
        InsideAutoHeightLine,
        /// <summary>
        /// 在自动高度行上方
        /// </summary>
        AboveAutoHeightLine,
        /// <summary>
        /// 在数据网格内
        /// </summary>
        InsideDataGrid,
    }
}
