using System;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 文档参数的数据类型
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DocumentParameterValueType
    {
        /// <summary>
        /// 文本
        /// </summary>
        Text = 0,
        /// <summary>
        /// 布尔值
        /// </summary>
        Boolean = 1,
        /// <summary>
        /// 数值
        /// </summary>
        Numeric = 2,
        /// <summary>
        /// 日期
        /// </summary>
        Date = 3,
        /// <summary>
        /// 时间
        /// </summary>
        Time = 4,
        /// <summary>
        /// 日期时间
        /// </summary>
        DateTime = 5,
        /// <summary>
        /// 二进制数据
        /// </summary>
        Binary = 6,
        /// <summary>
        /// 对象
        /// </summary>
        Object = 7
    }
}
