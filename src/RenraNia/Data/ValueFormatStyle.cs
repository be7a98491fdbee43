using System;
using System.Runtime.InteropServices;

namespace RenraNia.Data
{
    /// <summary>
    /// 数据格式化样式
    /// </summary>
    [ComVisible(true)]
    [Guid("2F3B6F0E-6B1C-4C2A-9E47-1E2A4C8D5B71")]
    public enum ValueFormatStyle
    {
        /// <summary>
        /// 不格式化
        /// </summary>
        None = 0,
        /// <summary>
        /// 数值
        /// </summary>
        Numeric = 1,
        /// <summary>
        /// 货币
        /// </summary>
        Currency = 2,
        /// <summary>
        /// 日期时间
        /// </summary>
        DateTime = 3,
        /// <summary>
        /// 字符串
        /// </summary>
        String = 4,
        /// <summary>
        /// 指定长度
        /// </summary>
        SpecifyLength = 5,
        /// <summary>
        /// 布尔值
        /// </summary>
        Boolean = 6,
        /// <summary>
        /// 百分比
        /// </summary>
        Percent = 7
    }
}
