using System;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// The document's property-expression and event-expression manager (zzz.z0ZzZzzsj): the
    /// editing commands run an element's property expressions through it after an edit.
    /// </summary>
    public partial class XTextDocument
    {
        [NonSerialized]
        private zzz.z0ZzZzzsj _ExpressionManager = null;

        /// <summary>
        /// 属性表达式和事件表达式管理对象, created on first use.
        /// </summary>
        internal zzz.z0ZzZzzsj z0eqk_jiejie20250110151206()
        {
            if (this._ExpressionManager == null)
            {
                this._ExpressionManager = new zzz.z0ZzZzzsj(this);
            }
            return this._ExpressionManager;
        }
    }
}
