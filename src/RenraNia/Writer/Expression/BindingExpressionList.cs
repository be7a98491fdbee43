/*
 * Keeps an ordered list of BindingExpression items and gives it a deep copy. The public Clone
 * routes through the explicit ICloneable.Clone, which builds a new list and adds a Clone of each
 * item in the same order.
 */
using System ;
using System.Collections.Generic;

namespace RenraNia.Writer.Expression
{
    /// <summary>
    /// 绑定表达式列表
    /// </summary>
    /// <remarks>
    /// <para>DorriTra 5.2005.1017</para>
    /// <para>DC.2012.08.22</para>
    /// </remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    [Serializable]
    public class BindingExpressionList 
        : List<BindingExpression>
        , System.ICloneable
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BindingExpressionList()
        {
        }

        /// <summary>
        /// 克隆当前对象实例
        /// </summary>
        /// <returns></returns>
        public BindingExpressionList Clone()
        {
            return (BindingExpressionList)((System.ICloneable)this).Clone();
        }

        object System.ICloneable.Clone()
        {
            BindingExpressionList result = new BindingExpressionList();
            foreach (BindingExpression info2 in this)
            {
                // Each element is copied, so edits to items in the result do not reach this list;
                // a null element would make this call throw NullReferenceException.
                result.Add(info2.Clone());
            }
            return result;
        }
	}
}
