/*
 * Records a style-index change on one element for undo. The constructor stores the element
 * together with its old and new index; Undo writes back the old index and Redo the new one. After
 * each assignment the element is added to the refresh list of the document undo list, which
 * GetDocumentUndoList reaches through the document held by the XUndoable base, so that document
 * must be set before either call.
 */
using RenraNia.Common;
using RenraNia.Writer.Dom;
using zzz;

namespace RenraNia.Writer.Undo
{
    /// <summary>
    /// 元素样式编号的撤销支持对象
    /// </summary>
    internal class XTextStringElementUndo : XUndoable
    {
        #region 构造函数
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="element">元素</param>
        /// <param name="oldStyleIndex">旧的样式编号</param>
        /// <param name="newStyleIndex">新的样式编号</param>
        public XTextStringElementUndo( XTextElement element ,
            int oldStyleIndex , 
            int newStyleIndex )
        {
            // element must be non-null, because Undo and Redo dereference it without a check.
            m_Element = element;
            m_OldStyleIndex = oldStyleIndex;
            m_NewStyleIndex = newStyleIndex;
        }
        #endregion

        #region 成员
        /// <summary>
        /// 旧的样式编号
        /// </summary>
        private readonly int m_OldStyleIndex = -1;
        /// <summary>
        /// 新的样式编号
        /// </summary>
        private readonly int m_NewStyleIndex = -1;

        /// <summary>
        /// 元素对象引用
        /// </summary>
        private readonly XTextElement m_Element = null;
        #endregion

        #region 重载的方法
        /// <summary>
        /// 重做
        /// </summary>
        /// <param name="args"></param>
        public override void Redo( XUndoEventArgs args )
        {
            m_Element.StyleIndex = m_NewStyleIndex;
            GetDocumentUndoList().GetRefreshElements().Add( m_Element );
        }

        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="args"></param>
        public override void Undo( XUndoEventArgs args )
        {
            m_Element.StyleIndex = this.m_OldStyleIndex;
            GetDocumentUndoList().GetRefreshElements().Add( m_Element );
        }

        #endregion
    }
}
