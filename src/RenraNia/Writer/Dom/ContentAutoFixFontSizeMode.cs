using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 内容自动缩小字体的模式
    /// </summary>
    [ComVisible(true)]
    public enum ContentAutoFixFontSizeMode
    {
        /// <summary>
        /// 不缩小
        /// </summary>
        None = 0,
        /// <summary>
        /// 单行显示
        /// </summary>
        SingleLine = 1,
        /// <summary>
        /// 多行显示
        /// </summary>
        MultiLine = 2
    }
}
