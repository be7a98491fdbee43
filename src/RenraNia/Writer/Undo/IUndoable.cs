/*
 * Declares the contract for an undoable operation, which reverses or reapplies itself through Undo
 * and Redo, both receiving the same zzz.XUndoEventArgs type, and reports through InGroup whether
 * it runs inside an operation group.
 */
using System;
using System.Runtime.InteropServices ;

namespace RenraNia.Writer.Undo
{
    /// <summary>
    /// The Obsolete attribute carries no error flag, so code using this interface still builds but
    /// gets a warning. ComVisible(false) keeps the interface out of COM.
    /// </summary>
    [ComVisible( false )]
    [Obsolete( "★★★★★仅限于DorriTra内部使用。不保障对外兼容性,请合作伙伴不要使用。谢谢。！！！" )]
    public interface IUndoable
    {
        /// <summary>
        /// 是否处于操作组模式中
        /// </summary>
        bool InGroup { get; set; }

        /// <summary>
        /// 取消执行操作
        /// </summary>
        void Undo( zzz.XUndoEventArgs args );

        /// <summary>
        /// 重复执行操作
        /// </summary>
        void Redo( zzz.XUndoEventArgs args );
    }
}
