using System;
using System.Runtime.InteropServices;

namespace RenraNia.Data
{
    /// <summary>
    /// SQL命令参数的书写样式
    /// </summary>
    [ComVisible(false)]
    public enum ParameterStyle
    {
        /// <summary>
        /// 默认样式，按SQL Server样式处理
        /// </summary>
        Default = 0,
        /// <summary>
        /// 宏样式，参数值直接写入SQL文本
        /// </summary>
        Macro = 1,
        /// <summary>
        /// 匿名参数，占位符为“?”
        /// </summary>
        Anonymous = 2,
        /// <summary>
        /// SQL Server样式，例如“@Name”
        /// </summary>
        SQLServerStyle = 3,
        /// <summary>
        /// Oracle样式，例如“:Name”
        /// </summary>
        OracleStyle = 4,
        /// <summary>
        /// MySQL样式
        /// </summary>
        MySQL = 5
    }
}
