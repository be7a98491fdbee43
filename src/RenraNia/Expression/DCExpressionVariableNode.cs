using System;
using System.Runtime.InteropServices;
using zzz;

namespace RenraNia.Expression
{
    /// <summary>
    /// 变量节点，其运算在 VariableExpression 中
    /// </summary>
    [ComVisible(false)]
    public class DCExpressionVariableNode : VariableExpression
    {
        /// <summary>
        /// 变量名
        /// </summary>
        public string Name
        {
            get
            {
                return this.VariableName;
            }
            set
            {
                this.VariableName = value;
            }
        }
    }
}
