using System;

namespace RenraNia.Writer
{
    /// <summary>
    /// 文档脚本的语言
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ScriptLanguageType
    {
        /// <summary>
        /// VB.NET
        /// </summary>
        VBNET = 0,
        /// <summary>
        /// JScript
        /// </summary>
        JScript = 1
    }
}
