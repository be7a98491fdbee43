using System;

namespace RenraNia.WinForms
{
    /// <summary>
    /// 鼠标拖拽时以反色绘制的图形样式
    /// </summary>
    public enum ReversibleShapeStyle
    {
        /// <summary>不绘制</summary>
        None,
        /// <summary>从起点到当前点的直线</summary>
        Line,
        /// <summary>以起点和当前点为对角的矩形边框</summary>
        Rectangle,
        /// <summary>以起点和当前点为对角的矩形内切椭圆</summary>
        Ellipse,
        /// <summary>以起点和当前点为对角的填充矩形</summary>
        FillRectangle,
        /// <summary>由事件处理程序自行绘制</summary>
        Custom
    }
}
