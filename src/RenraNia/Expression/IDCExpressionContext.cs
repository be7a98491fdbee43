using System;
using System.Runtime.InteropServices;

namespace RenraNia.Expression
{
    /// <summary>
    /// 表达式计算上下文：提供变量值并执行函数
    /// </summary>
    [ComVisible(false)]
    public interface IDCExpressionContext
    {
        /// <summary>
        /// 获得变量值
        /// </summary>
        /// <param name="name">变量名</param>
        /// <returns>变量值</returns>
        object GetVariableValue(string name);

        /// <summary>
        /// 执行函数
        /// </summary>
        /// <param name="name">函数名</param>
        /// <param name="parameters">参数值，没有参数时为空引用</param>
        /// <returns>函数结果</returns>
        object ExecuteFunction(string name, object[] parameters);
    }
}
