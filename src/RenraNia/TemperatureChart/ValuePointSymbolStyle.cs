namespace RenraNia.TemperatureChart
{
    /// <summary>
    /// 数据点的图形符号样式
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ValuePointSymbolStyle
    {
        /// <summary>
        /// 默认样式，由Y轴设置决定
        /// </summary>
        Default,
        /// <summary>
        /// 实心圆
        /// </summary>
        SolidCicle,
        /// <summary>
        /// 空心圆
        /// </summary>
        HollowCicle,
        /// <summary>
        /// 不透明的空心圆
        /// </summary>
        OpaqueHollowCicle,
        /// <summary>
        /// 圆
        /// </summary>
        Cicle,
        /// <summary>
        /// 实心方块
        /// </summary>
        Square,
        /// <summary>
        /// 空心方块
        /// </summary>
        HollowSquare,
        /// <summary>
        /// 实心菱形
        /// </summary>
        Diamond,
        /// <summary>
        /// 空心菱形
        /// </summary>
        HollowDiamond,
        /// <summary>
        /// 实心三角形
        /// </summary>
        SolidTriangle,
        /// <summary>
        /// 空心三角形
        /// </summary>
        HollowTriangle,
        /// <summary>
        /// 倒置的实心三角形
        /// </summary>
        SolidTriangleReversed,
        /// <summary>
        /// 倒置的空心三角形
        /// </summary>
        HollowTriangleReversed,
        /// <summary>
        /// V字形
        /// </summary>
        V,
        /// <summary>
        /// 倒置的V字形
        /// </summary>
        VReversed,
        /// <summary>
        /// 叉形
        /// </summary>
        Cross,
        /// <summary>
        /// 字符
        /// </summary>
        Character,
        /// <summary>
        /// 带圆圈的字符
        /// </summary>
        CharacterCircle,
        /// <summary>
        /// 自定义
        /// </summary>
        Custom,
        /// <summary>
        /// 不绘制符号
        /// </summary>
        None,
    }
}
