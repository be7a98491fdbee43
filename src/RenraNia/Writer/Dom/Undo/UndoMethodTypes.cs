using System;
using System.Runtime.InteropServices ;

namespace RenraNia.Writer.Dom.Undo
{
    /// <summary>
    /// Despite [Flags], the values are sequential and overlap as bits. RefreshPages | RefreshLayout
    /// equals RefreshDocument (3), and HasFlag(RefreshDocument) is true for RefreshParagraphTree
    /// (7).
    /// </summary>
    [Flags]
    [ComVisible( false )]
    public enum UndoMethodTypes : int
    {
        None = 0,
        /// <summary>
        /// 刷新页面
        /// </summary>
        RefreshPages = 1,
        /// <summary>
        /// 刷新段落块的布局
        /// </summary>
        RefreshLayout = 2 ,
        /// <summary>
        /// 刷新文档
        /// </summary>
        RefreshDocument = 3,
        /// <summary>
        /// 更新文档视图
        /// </summary>
        UpdateDocumentView = 4,
        /// <summary>
        /// 刷新视图
        /// </summary>
        Invalidate = 5,
        /// <summary>
        /// 刷新批注
        /// </summary>
        RefreshComment = 6,
        RefreshParagraphTree = 7,
        UpdateExpressionExecuter = 8
    }
}
