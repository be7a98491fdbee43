namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 文档大小模式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DocumentSizeMode
    {
        /// <summary>
        /// 由页面设置决定
        /// </summary>
        Page = 0,
        /// <summary>
        /// 固定大小
        /// </summary>
        Fixed = 1,
        /// <summary>
        /// 根据内容自动大小; callers compare this mode with the value 2.
        /// </summary>
        AutoSize = 2
    }
}
