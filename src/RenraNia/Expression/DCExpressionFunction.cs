using System;
using System.Runtime.InteropServices;
using zzz;

namespace RenraNia.Expression
{
    /// <summary>
    /// 函数调用节点，其运算在 FunctionExpressionElement 中
    /// </summary>
    [ComVisible(false)]
    public class DCExpressionFunction : FunctionExpressionElement
    {
        /// <summary>
        /// 函数名
        /// </summary>
        public string Name
        {
            get
            {
                return this.FunctionName;
            }
            set
            {
                this.FunctionName = value;
            }
        }

        /// <summary>
        /// 参数节点列表
        /// </summary>
        public ExpressionElementList ParameterList
        {
            get
            {
                return this.Parameters;
            }
        }
    }
}
