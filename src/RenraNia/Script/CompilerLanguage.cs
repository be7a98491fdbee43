using System;

namespace RenraNia.Script
{
    /// <summary>
    /// 脚本编译器使用的编程语言
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum CompilerLanguage
    {
        /// <summary>
        /// C#
        /// </summary>
        CSharp = 0,
        /// <summary>
        /// VB.NET
        /// </summary>
        VB = 1,
        /// <summary>
        /// JScript.NET
        /// </summary>
        JScript = 2
    }
}
