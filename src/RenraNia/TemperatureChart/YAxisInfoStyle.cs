namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// Y轴的样式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum YAxisInfoStyle
    {
        /// <summary>
        /// 数值
        /// </summary>
        Value,
        /// <summary>
        /// 文本
        /// </summary>
        Text,
        /// <summary>
        /// 网格内文本
        /// </summary>
        TextInsideGrid,
        /// <summary>
        /// 背景
        /// </summary>
        Background,
        /// <summary>
        /// 部分背景
        /// </summary>
        PartialBackground,
    }
}
