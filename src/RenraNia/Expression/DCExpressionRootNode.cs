using System;
using System.Runtime.InteropServices;
using zzz;

namespace RenraNia.Expression
{
    /// <summary>
    /// 根节点或圆括号分组节点，其运算在 ArrayExpressionElement 中
    /// </summary>
    [ComVisible(false)]
    public class DCExpressionRootNode : ArrayExpressionElement
    {
        /// <summary>
        /// 子节点列表
        /// </summary>
        public ExpressionElementList Nodes
        {
            get
            {
                return this.Items;
            }
        }
    }
}
