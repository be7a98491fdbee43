namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 超链接的显示方式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DocumentLinkVisualStyle
    {
        /// <summary>
        /// 不显示
        /// </summary>
        None,
        /// <summary>
        /// 鼠标悬停时显示
        /// </summary>
        Hover,
        /// <summary>
        /// 总是显示
        /// </summary>
        Always,
    }
}
