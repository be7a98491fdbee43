namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// Y轴阴影的样式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum YAxisShadowStyle
    {
        /// <summary>
        /// 左斜线
        /// </summary>
        LeftSlant,
        /// <summary>
        /// 右斜线
        /// </summary>
        RightSlant,
    }
}
