namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 标题行的布局方式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum TitleLineLayoutType
    {
        /// <summary>
        /// 普通
        /// </summary>
        Normal,
        /// <summary>
        /// 上下交错
        /// </summary>
        Cascade,
        /// <summary>
        /// 自动交错
        /// </summary>
        AutoCascade,
        /// <summary>
        /// 水平交错
        /// </summary>
        HorizCascade,
        /// <summary>
        /// 斜线
        /// </summary>
        Slant,
        /// <summary>
        /// 斜线2
        /// </summary>
        Slant2,
        /// <summary>
        /// 斜线3
        /// </summary>
        Slant3,
        /// <summary>
        /// 分数
        /// </summary>
        Fraction,
        /// <summary>
        /// 自由排列
        /// </summary>
        Free,
        /// <summary>
        /// 自由文本
        /// </summary>
        FreeText,
    }
}
