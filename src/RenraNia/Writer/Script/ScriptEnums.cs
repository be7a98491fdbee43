using RenraNia.Common ;
using System.Runtime.InteropServices ;

namespace RenraNia.Writer.Script
{
    /// <summary>
    /// 脚本错误类型
    /// </summary>
    [ComVisible(false)]
    public enum DCScriptErrorStyle : int
    {
        /// <summary>
        /// 编译错误
        /// </summary>
        Compile = 0,
        /// <summary>
        /// 运行错误
        /// </summary>
        Runtime = 1
    }

    /// <summary>
    /// This enum is not COM-visible. Simple (0) is what a field holds when it was never set.
    /// </summary>
    [ComVisible(false)]
    public enum DomExpressionType : int
    {
        /// <summary>
        /// 简单表达式
        /// </summary>
        Simple = 0 ,
        /// <summary>
        /// 脚本模式
        /// </summary>
        Script = 1 ,
        /// <summary>
        /// 自定义
        /// </summary>
        Custom = 2
    }
}
