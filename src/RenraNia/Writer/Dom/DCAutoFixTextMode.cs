using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 自动修正文本的模式
    /// </summary>
    [ComVisible(true)]
    public enum DCAutoFixTextMode
    {
        /// <summary>
        /// 不修正
        /// </summary>
        None = 0,
        /// <summary>
        /// 自动
        /// </summary>
        Auto = 1,
        /// <summary>
        /// 日期
        /// </summary>
        yyyyMMdd = 2,
        /// <summary>
        /// 日期和时分
        /// </summary>
        yyyyMMddHHmm = 3,
        /// <summary>
        /// 日期和时分秒
        /// </summary>
        yyyyMMddHHmmss = 4,
        /// <summary>
        /// 时分秒
        /// </summary>
        HHmmss = 5
    }
}
