using System;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// Updating a document's data before it is rendered or exported.
    /// </summary>
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// 更新文档中的数据：执行文档的数值表达式，再执行属性表达式
        /// </summary>
        /// <param name="document">文档对象</param>
        /// <param name="refreshView">有数据修改时是否刷新文档视图</param>
        /// <param name="state">记录属性修改的状态对象，调用者之后可用它恢复旧值；可为null</param>
        /// <returns>执行了表达式或修改了数据时为1，否则为0</returns>
        internal static int z0hdk(XTextDocument document, bool refreshView, z0ZzZzzsj.z0wbk state)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            bool changed = document.GetExpressionExecuter().Execute(refreshView);
            int count = document.z0eqk_jiejie20250110151206().z0ldk(state);
            return changed || count > 0 ? 1 : 0;
        }
    }
}
