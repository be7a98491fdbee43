/*
 * Records undoable editor changes: a batch of per-character style index changes, a flag value
 * taken from UndoMethodTypes, and caret positions around a document-level change. Each class
 * routes Undo and Redo into one private method with a boolean direction. The style list is filled
 * through Add. Replaying it writes the stored indices onto the character elements, then asks once
 * for a redraw through the first element's document. UndoDocument's selection values come in only
 * through setters, and any left unset stay at -1, so replay either skips them or falls back to
 * another value.
 */
using System;
using System.Collections.Generic;

using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.RootElements;
using RenraNia.Printing;
using RenraNia.Writer.Dom.Undo;

namespace zzz
{
    #region class UndoContentStyleChangedList
    /// <summary>
    /// 内容样式改变撤销信息的集合
    /// </summary>
    internal class UndoContentStyleChangedList : z0ZzZzmwj
    {
        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="args"></param>
        public override void Undo(XUndoEventArgs args)
        {
            // Passing true makes Apply write each recorded old style index back.
            Apply(true);
        }
        /// <summary>
        /// 重做
        /// </summary>
        /// <param name="args"></param>
        public override void Redo(XUndoEventArgs args)
        {
            // Passing false makes Apply write each recorded new style index.
            Apply(false);
        }
        /// <summary>
        /// Holds the changes in Add order; Apply walks them front to back in both directions and
        /// uses the first entry's element to reach the document.
        /// </summary>
        private readonly List<StyleChangeInfo> _Items = new List<StyleChangeInfo>();
        /// <summary>
        /// 初始化对象
        /// </summary>
        public UndoContentStyleChangedList()
        {
        }
        /// <summary>
        /// 记录文档元素样式改变的信息
        /// </summary>
        /// <param name="element">元素</param>
        /// <param name="oldStyleIndex">原样式</param>
        /// <param name="newStyleIndex">新样式</param>
        /// <param name="invalidSize">是否改变元素的尺寸</param>
        public void Add(
            RenraNia.Writer.Dom.XTextCharElement element,
            char oldStyleIndex,
            char newStyleIndex,
            bool invalidSize)
        {
            // Null is rejected here because Apply dereferences every stored Element without a
            // check.
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            StyleChangeInfo o = new StyleChangeInfo();
            o.Element = element;
            o.OldStyleIndex = oldStyleIndex;
            o.NewStyleIndex = newStyleIndex;
            o.InvalidSize = invalidSize;
            _Items.Add(o);
        }

        /// <summary>
        /// Style indices are set through z0kdk in recorded order for both directions. If one
        /// element was added twice, say 'a' to 'b' and then 'b' to 'c', undo sets 'a' and then 'b',
        /// so it ends at 'b'.
        /// </summary>
        private void Apply(bool undo)
        {
            foreach (StyleChangeInfo item in _Items)
            {
                if (undo)
                {
                    item.Element.z0kdk(item.OldStyleIndex);
                }
                else
                {
                    item.Element.z0kdk(item.NewStyleIndex);
                }
                // SizeInvalid takes the recorded flag in both directions, so a recorded false also
                // overwrites an element's current true.
                item.Element.SizeInvalid = item.InvalidSize;
            }
            // An empty list changes nothing and skips the redraw. Otherwise one Invalidate covers
            // the whole batch, and it runs only when the first element has an owner document and
            // z0rdk() is non-null.
            if (_Items.Count > 0)
            {
                RenraNia.Writer.Dom.XTextCharElement firstElement = _Items[0].Element;
                if (firstElement.OwnerDocument != null
                    && firstElement.z0rdk() != null)
                {
                    (firstElement.OwnerDocument as RenraNia.Writer.Dom.XTextElement).z0rdk().Invalidate();
                }
            }
        }
        /// <summary>
        /// 变化的数量
        /// </summary>
        public int Count
        {
            get { return _Items.Count; }
        }
        /// <summary>
        /// Record of one change; Add fills every field before storing it, so the '\0' and null
        /// defaults are not used.
        /// </summary>
        private class StyleChangeInfo
        {
            public char NewStyleIndex = '\0';
            public char OldStyleIndex = '\0';
            public bool InvalidSize = false;
            public RenraNia.Writer.Dom.XTextCharElement Element = null;
        }
    }
    #endregion
    #region class UndoFlagChanged

    /// <summary>
    /// 全局标志改变
    /// </summary>
    internal class UndoFlagChanged : z0ZzZzmwj
    {
        /// <summary>
        /// Cast to int and combined by OR with the current integer in both Undo and Redo.
        /// </summary>
        private RenraNia.Writer.Dom.Undo.UndoMethodTypes _Type = RenraNia.Writer.Dom.Undo.UndoMethodTypes.None;
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="type">撤销方法的类型</param>
        public UndoFlagChanged(RenraNia.Writer.Dom.Undo.UndoMethodTypes type)
            : base()
        { 
            this._Type = type;
        }
        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="args"></param>
        public override void Undo(XUndoEventArgs args)
        {
            // Reads the current integer through the object z0zfk() returns, sets the _Type bits
            // with OR and passes the result back to its z0zfk; no bits are cleared here.
            this.z0zfk().z0zfk(
                this.z0zfk().z0kdk_caldavel20250110151206() | (int)this._Type);
        }
        /// <summary>
        /// 重做
        /// </summary>
        /// <param name="args"></param>
        public override void Redo(XUndoEventArgs args)
        {
            // Performs the same OR as Undo, so both directions leave the _Type bits set.
            this.z0zfk().z0zfk(
                this.z0zfk().z0kdk_caldavel20250110151206() | (int)this._Type );
        }
    }
    #endregion

    #region class UndoDocument
    /// <summary>
    /// 撤销文档级别的全局状态改变
    /// </summary>
    internal partial class UndoDocument : z0ZzZzjsj
    {
        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="args"></param>
        public override void Undo(XUndoEventArgs args)
        {
            // true selects the undo position with a zero-length selection.
            this.z0zfk(args, true);
        }
        /// <summary>
        /// 重做
        /// </summary>
        /// <param name="args"></param>
        public override void Redo(XUndoEventArgs args)
        {
            // false selects the redo position and uses _SelectionLength as the selection length.
            this.z0zfk(args, false);
        }

        /// <summary>
        /// Puts the caret back: undoing goes to the undo position (the position before the change
        /// when none is set), redoing to the redo position with the selection the change left. A
        /// position below 0 leaves the caret where it is.
        /// </summary>
        private void z0zfk(XUndoEventArgs args, bool undo)
        {
            // Uses the stored document first and falls back to z0ldk(); if both are null, the
            // caret is not touched.
            RenraNia.Writer.Dom.XTextDocument document = this._Document ?? this.z0ldk();
            if (document == null)
            {
                return;
            }
            // Example: with _UndoSelectionStart -1 and _OldSelectionStart 12, undo selects 0
            // characters at 12. Redo has no fallback, so a _RedoSelectionStart of -1 skips
            // SetSelection.
            int position = undo ? this._UndoSelectionStart : this._RedoSelectionStart;
            if (undo && position < 0)
            {
                position = this._OldSelectionStart;
            }
            if (position >= 0)
            {
                document.Content.SetSelection(position, undo ? 0 : this._SelectionLength);
            }
        }

        /// <summary>
        /// 文档对象
        /// </summary>
        protected readonly RenraNia.Writer.Dom.XTextDocument _Document;
        /// <summary>
        /// 文档对象
        /// </summary>
        public RenraNia.Writer.Dom.XTextDocument Document
        {
            get { return _Document; }
        }
        /// <summary>
        /// 获得文档对象
        /// </summary>
        /// <returns>文档对象</returns>
        internal RenraNia.Writer.Dom.XTextDocument GetDocument()
        {
            return _Document;
        }
         
        /// <summary>
        /// -1 means unset. These setters have no getters, so only z0zfk reads the values.
        /// </summary>
        private int _OldSelectionStart = -1;
        /// <summary>
        /// 撤销之前的光标位置
        /// </summary>
        public int OldSelectionStart
        {
            set { _OldSelectionStart = value; }
        }
        private int _RedoSelectionStart = -1;
        /// <summary>
        /// 重做时使用的光标位置
        /// </summary>
        public int RedoSelectionStart
        {
            set { _RedoSelectionStart = value; }
        }
        private int _UndoSelectionStart = -1;
        /// <summary>
        /// 撤销时使用的光标位置
        /// </summary>
        public int UndoSelectionStart
        {
            set { _UndoSelectionStart = value; }
        }
        /// <summary>
        /// Only redo reads this length; the default 0 gives a plain caret after redo.
        /// </summary>
        private int _SelectionLength = 0;
        /// <summary>
        /// 文档改变之后的选择长度
        /// </summary>
        public int SelectionLength
        {
            set { _SelectionLength = value; }
        }
    }
    #endregion
}
