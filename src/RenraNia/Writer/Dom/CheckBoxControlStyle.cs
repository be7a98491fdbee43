using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 复选框控件样式
    /// </summary>
    [ComVisible(true)]
    public enum CheckBoxControlStyle
    {
        /// <summary>
        /// 复选框
        /// </summary>
        CheckBox = 0,
        /// <summary>
        /// 单选框
        /// </summary>
        RadioBox = 1
    }
}
