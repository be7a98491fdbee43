namespace RenraNia.Chart
{
    /// <summary>
    /// 统计图表元素绘制风格
    /// </summary>
    public enum ChartStyleConsts
    {
        /// <summary>
        /// 默认绘制
        /// </summary>
        Default = 0,
        /// <summary>
        /// 比率值绘制
        /// </summary>
        Ratio = 1,
        /// <summary>
        /// 折线绘制
        /// </summary>
        Line = 2,
        /// <summary>
        /// 实心绘制
        /// </summary>
        Soild = 3,
        /// <summary>
        /// 填充图形
        /// </summary>
        Fill = 4,
        /// <summary>
        /// 柱状图
        /// </summary>
        Bar = 5,
        /// <summary>
        /// 散点图
        /// </summary>
        Point = 6
    }
}
