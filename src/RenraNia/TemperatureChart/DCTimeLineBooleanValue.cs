namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 可继承的布尔值
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DCTimeLineBooleanValue
    {
        /// <summary>
        /// 继承上级设置
        /// </summary>
        Inherit,
        /// <summary>
        /// 是
        /// </summary>
        True,
        /// <summary>
        /// 否
        /// </summary>
        False,
    }
}
