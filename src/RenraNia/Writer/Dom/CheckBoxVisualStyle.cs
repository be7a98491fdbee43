using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 复选框或单选框的外观
    /// </summary>
    [ComVisible(true)]
    public enum CheckBoxVisualStyle
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default = 0,
        /// <summary>
        /// 复选框
        /// </summary>
        CheckBox = 1,
        /// <summary>
        /// 单选框
        /// </summary>
        RadioBox = 2,
        /// <summary>
        /// 系统默认样式
        /// </summary>
        SystemDefault = 3,
        /// <summary>
        /// 系统复选框
        /// </summary>
        SystemCheckBox = 4,
        /// <summary>
        /// 系统单选框
        /// </summary>
        SystemRadioBox = 5
    }
}
