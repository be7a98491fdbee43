using System;
using System.Runtime.InteropServices;

namespace RenraNia.Script
{
    /// <summary>
    /// 程序集来源
    /// </summary>
    [ComVisible(false)]
    public enum AssemblySourceStyle
    {
        /// <summary>
        /// 标准目录下的程序集
        /// </summary>
        Standard = 0,
        /// <summary>
        /// 第三方程序集
        /// </summary>
        ThirdPart = 1
    }
}
