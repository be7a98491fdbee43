using System;
using System.Runtime.InteropServices;

namespace RenraNia.Expression
{
    /// <summary>
    /// 表达式常量值的类型
    /// </summary>
    [ComVisible(false)]
    public enum EnumExpressionValueType
    {
        /// <summary>
        /// 空值
        /// </summary>
        Null,
        /// <summary>
        /// 布尔值
        /// </summary>
        Boolean,
        /// <summary>
        /// 数值
        /// </summary>
        Number,
        /// <summary>
        /// 字符串
        /// </summary>
        String
    }
}
