using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// 三态布尔值
    /// </summary>
    [ComVisible(true)]
    public enum DCBooleanValue
    {
        /// <summary>
        /// 是
        /// </summary>
        True = 0,
        /// <summary>
        /// 否
        /// </summary>
        False = 1,
        /// <summary>
        /// 继承上级设置
        /// </summary>
        Inherit = 2,
        /// <summary>
        /// 没有设置
        /// </summary>
        NotExists = 3
    }
}
