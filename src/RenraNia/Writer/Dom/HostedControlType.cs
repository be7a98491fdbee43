using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档中承载的控件的类型
    /// </summary>
    [ComVisible(true)]
    public enum HostedControlType
    {
        /// <summary>
        /// 自动判断
        /// </summary>
        AutoDetect = 0,
        /// <summary>
        /// WinForms控件
        /// </summary>
        Control = 1,
        /// <summary>
        /// ActiveX控件
        /// </summary>
        OCX = 2,
        /// <summary>
        /// 原生窗体控件
        /// </summary>
        NativeWinControl = 3,
        /// <summary>
        /// WPF控件
        /// </summary>
        WPF = 4,
        /// <summary>
        /// 文档图片
        /// </summary>
        DocumentImage = 5,
        /// <summary>
        /// 无效类型
        /// </summary>
        InvalidateType = 6
    }
}
