using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RenraNia.ComInterfaces
{
    /// <summary>
    /// 字符元素接口
    /// </summary>
    [Guid("A453153D-9B11-42B7-B978-175D9E5A30D1")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface IXTextCharElement
    {
        /// <summary>
        /// 字符值
        /// </summary>
        [DispId(1)]
        char CharValue { get; set; }
        /// <summary>
        /// 字符的整数值
        /// </summary>
        [DispId(2)]
        int CharInt32Value { get; }
        /// <summary>
        /// 原始宽度
        /// </summary>
        [DispId(3)]
        float NativeWidth { get; }
        /// <summary>
        /// 原始高度
        /// </summary>
        [DispId(4)]
        float NativeHeight { get; }
        /// <summary>
        /// 宽度缩放比例
        /// </summary>
        [DispId(5)]
        float WidthScale { get; set; }
        /// <summary>
        /// 是否为背景文字
        /// </summary>
        [DispId(6)]
        bool IsBackgroundText { get; }
        /// <summary>
        /// 获得字符
        /// </summary>
        [DispId(7)]
        char GetChar();
        /// <summary>
        /// 获得显示用的字符
        /// </summary>
        [DispId(8)]
        char GetDisplayChar();
    }
}
