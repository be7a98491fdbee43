using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using RenraNia.Writer.Undo;
using zzz;

namespace RenraNia.Writer.Dom.Undo
{
    /// <summary>
    /// 文档的撤销列表。Besides the steps it keeps what an undo or redo leaves to be done after
    /// the steps ran: the refresh flags (UndoMethodTypes bits), the elements and containers
    /// whose layout is to be refreshed, and where the caret goes.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class XTextDocumentUndoList : XUndoList
    {
        private readonly XTextDocument _Document;

        public XTextDocumentUndoList(XTextDocument document)
        {
            this._Document = document;
        }

        /// <summary>
        /// 文档对象
        /// </summary>
        public XTextDocument Document
        {
            get { return this._Document; }
        }

        /// <summary>
        /// Every step goes into a group, so steps always replay through the document.
        /// </summary>
        protected override bool AlwaysCreateGroup()
        {
            return true;
        }

        /// <summary>
        /// Adds a step of this document to the open transaction.
        /// </summary>
        public void AddUndo(IUndoable undo)
        {
            if (undo == null || !this.IsInTransaction())
            {
                return;
            }
            XUndoable item = undo as XUndoable;
            if (item != null)
            {
                item.SetDocument(this._Document);
            }
            this.Add(undo);
        }

        #region what an undo or redo leaves to be done

        private int _RefreshFlags = 0;

        /// <summary>The UndoMethodTypes bits gathered while steps replay.</summary>
        internal int z0kdk_caldavel20250110151206()
        {
            return this._RefreshFlags;
        }

        internal void z0zfk(int flags)
        {
            this._RefreshFlags = flags;
        }

        private readonly XTextElementList _RefreshElements = new XTextElementList();

        /// <summary>
        /// 需要重新排版的元素
        /// </summary>
        public XTextElementList GetRefreshElements()
        {
            return this._RefreshElements;
        }

        internal XTextElementList z0ldk()
        {
            return this._RefreshElements;
        }

        private readonly XTextElementList _RefreshContainers = new XTextElementList();

        /// <summary>The containers whose content changed.</summary>
        internal XTextElementList z0zfk()
        {
            return this._RefreshContainers;
        }

        private XTextContentElement _CaretContent = null;
        private int _CaretIndex = -1;

        /// <summary>Where the caret goes after the replay.</summary>
        internal void z0zfk(XTextContentElement content, int caretIndex)
        {
            this._CaretContent = content;
            this._CaretIndex = caretIndex;
        }

        private void ResetPending()
        {
            this._RefreshFlags = 0;
            this._RefreshElements.Clear();
            this._RefreshContainers.Clear();
            this._CaretContent = null;
            this._CaretIndex = -1;
        }

        /// <summary>
        /// Does what the replayed steps left to be done.
        /// </summary>
        private void ApplyPending()
        {
            XTextDocument document = this._Document;
            UndoMethodTypes flags = (UndoMethodTypes)this._RefreshFlags;
            foreach (XTextElement element in this._RefreshContainers)
            {
                XTextContainerElement container = element as XTextContainerElement;
                if (container != null)
                {
                    container.FixElements();
                }
            }
            foreach (XTextElement element in this._RefreshElements)
            {
                if (element != null)
                {
                    element.SizeInvalid = true;
                    element.InvalidateView();
                }
            }
            if (flags != UndoMethodTypes.None
                || this._RefreshContainers.Count > 0
                || this._RefreshElements.Count > 0)
            {
                document.Modified = true;
                document.UpdateContentVersion();
                if (flags == UndoMethodTypes.RefreshDocument)
                {
                    document.RefreshDocument();
                }
                else if (flags == UndoMethodTypes.RefreshPages || flags == UndoMethodTypes.RefreshLayout)
                {
                    document.RefreshPages();
                }
                document.RefreshInnerView(false);
            }
            if (this._CaretContent != null && this._CaretIndex >= 0)
            {
                XTextDocumentContentElement part = this._CaretContent.DocumentContentElement;
                if (part != null)
                {
                    part.SetSelection(this._CaretIndex, 0);
                }
            }
        }

        /// <summary>
        /// 撤销一步
        /// </summary>
        internal bool z0zfk(XUndoEventArgs args)
        {
            this.ResetPending();
            DocumentStates states = this._Document.z0qwk();
            bool result;
            states.ExecutingUndo = true;
            try
            {
                result = this.Undo(args ?? new XUndoEventArgs());
            }
            finally
            {
                states.ExecutingUndo = false;
            }
            if (result)
            {
                this.ApplyPending();
            }
            return result;
        }

        /// <summary>
        /// 重做一步
        /// </summary>
        internal bool z0ldk(XUndoEventArgs args)
        {
            this.ResetPending();
            DocumentStates states = this._Document.z0qwk();
            bool result;
            states.ExecutingRedo = true;
            try
            {
                result = this.Redo(args ?? new XUndoEventArgs());
            }
            finally
            {
                states.ExecutingRedo = false;
            }
            if (result)
            {
                this.ApplyPending();
            }
            return result;
        }

        #endregion

        #region adding steps

        /// <summary>
        /// Records that the replay must refresh the document in the given way.
        /// </summary>
        public void AddMethod(UndoMethodTypes method)
        {
            this.AddUndo(new UndoFlagChanged(method));
        }

        /// <summary>
        /// Records a change of a property of an object, replayed through reflection. Nothing is
        /// recorded when the object has no such public property.
        /// </summary>
        public void AddProperty(string propertyName, object oldValue, object newValue, object owner)
        {
            if (owner == null || string.IsNullOrEmpty(propertyName) || !this.IsInTransaction())
            {
                return;
            }
            PropertyInfo property = owner.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            if (property == null || !property.CanWrite)
            {
                return;
            }
            XPropertyUndo undo = new XPropertyUndo();
            undo.SetOwner(owner);
            undo.SetProperty(property);
            undo.SetOldValue(oldValue);
            undo.SetNewValue(newValue);
            this.Add(undo);
        }

        /// <summary>
        /// Records a change of an element's size (kind 2): the old and new values are SizeF.
        /// </summary>
        internal void AddProperty(z0ZzZzawj kind, object oldValue, object newValue, XTextElement element)
        {
            if (element == null || !this.IsInTransaction())
            {
                return;
            }
            if ((int)kind == 2 && oldValue is SizeF && newValue is SizeF)
            {
                this.AddUndo(new ElementSizeUndo(element, (SizeF)oldValue, (SizeF)newValue));
            }
        }

        private z0ZzZzowj _StyleIndexUndo = null;

        /// <summary>
        /// Records a change of an element's style index. Changes of one transaction share one
        /// step.
        /// </summary>
        internal void z0zfk(XTextElement element, int oldStyleIndex, int newStyleIndex)
        {
            if (element == null || !this.IsInTransaction())
            {
                return;
            }
            if (this._StyleIndexUndo == null || !this.GetCurrentList().Contains(this._StyleIndexUndo))
            {
                this._StyleIndexUndo = new z0ZzZzowj();
                this._StyleIndexUndo.z0ldk(true);
                this.AddUndo(this._StyleIndexUndo);
            }
            this._StyleIndexUndo.z0zfk(element, oldStyleIndex, newStyleIndex);
        }

        /// <summary>
        /// Records the removal of the elements from the container at the index, so undoing puts
        /// them back there.
        /// </summary>
        public void AddRemoveElements(XTextContainerElement container, int index, XTextElementList elements)
        {
            if (container == null || elements == null || elements.Count == 0)
            {
                return;
            }
            this.AddUndo(new zzz.z0ZzZziwj(container, index, elements, null));
        }

        #endregion

        /// <summary>
        /// A change of an element's size.
        /// </summary>
        private class ElementSizeUndo : z0ZzZzmwj
        {
            private readonly XTextElement _Element;
            private readonly SizeF _OldSize;
            private readonly SizeF _NewSize;

            public ElementSizeUndo(XTextElement element, SizeF oldSize, SizeF newSize)
            {
                this._Element = element;
                this._OldSize = oldSize;
                this._NewSize = newSize;
            }

            private void Apply(SizeF size)
            {
                this._Element.Width = size.Width;
                this._Element.Height = size.Height;
                this._Element.SizeInvalid = true;
                this.z0zfk().GetRefreshElements().Add(this._Element);
            }

            public override void Undo(XUndoEventArgs args)
            {
                this.Apply(this._OldSize);
            }

            public override void Redo(XUndoEventArgs args)
            {
                this.Apply(this._NewSize);
            }
        }
    }
}
