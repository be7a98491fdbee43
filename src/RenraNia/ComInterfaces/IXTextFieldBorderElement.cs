using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 输入域边界元素接口
    /// </summary>
    [Guid("7D241B15-732B-42D4-8C46-D37365E00837")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IXTextFieldBorderElement
    {
        /// <summary>
        /// 元素占用的尺寸宽度，单位：点
        /// </summary>
        [DispId(1)]
        float ContentWidth { get; }
        /// <summary>
        /// 边界颜色
        /// </summary>
        [DispId(2)]
        System.Drawing.Color GetColor();
    }
}
