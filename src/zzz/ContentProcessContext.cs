/*
 * Carries the state of one content-processing pass. That state is a handled flag, a cancelled
 * flag, a names array, two free-form tags, a target element list, and two lists that collect
 * results as processing goes on. Public and internal accessors read and write the same fields, so
 * either path sees the other's changes. Clone makes a shallow member-wise copy, so the clone
 * shares the names array and any list already created with the original.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ContentProcessContext
    {
        public ContentProcessContext Clone()
        {
            // MemberwiseClone copies references, not the objects behind them. A results list
            // created lazily after cloning belongs only to the copy that created it.
            ContentProcessContext result = (ContentProcessContext)MemberwiseClone();
            return result;
        }

        private bool handled;
        private bool cancelled;
        private string[] names;
        private object tag;
        private object extraTag;

        public object GetTag()
        {
            return tag;
        }

        public void SetTag(object value)
        {
            tag = value;
        }

        internal string[] InternalGetNames()
        {
            return names;
        }

        public string[] GetNames()
        {
            return names;
        }

        public object GetExtraTag()
        {
            return extraTag;
        }

        public void SetExtraTag(object value)
        {
            extraTag = value;
        }

        public bool GetHandled()
        {
            return handled;
        }

        internal bool IsHandled()
        {
            return handled;
        }

        public void SetHandled(bool value)
        {
            handled = value;
        }

        internal bool IsCancelled()
        {
            return cancelled;
        }

        public bool GetCancelled()
        {
            return cancelled;
        }

        public void SetCancelled(bool value)
        {
            cancelled = value;
        }

        internal void InternalSetCancelled(bool value)
        {
            cancelled = value;
        }

        public void SetNames(string[] value)
        {
            names = value;
        }
        public void AddValueBindingModifiedResult(RenraNia.Writer.Dom.DetectResultForValueBindingModified information)
        {
            // Created on first add, so GetValueBindingModifiedResults returns null until something
            // has been added.
            if (valueBindingModifiedResults == null)
            {
                valueBindingModifiedResults = new RenraNia.Writer.Dom.DetectResultForValueBindingModifiedList();
            }
            valueBindingModifiedResults.Add(information);
        }
        /// <summary>
        /// 检测数据绑定字段更新的信息
        /// </summary>
        public RenraNia.Writer.Dom.DetectResultForValueBindingModifiedList GetValueBindingModifiedResults()
        {
            return valueBindingModifiedResults;
        }

        private RenraNia.Writer.Dom.DetectResultForValueBindingModifiedList valueBindingModifiedResults;

        public RenraNia.Writer.Dom.XTextElementList GetElements()
        {
            return elements;
        }

        public void SetElements(RenraNia.Writer.Dom.XTextElementList value)
        {
            elements = value;
        }

        private RenraNia.Writer.Dom.XTextElementList elements;

        public void AddElement(RenraNia.Writer.Dom.XTextElement e)
        {
            // Null is rejected here, while AddValueBindingModifiedResult adds whatever it is
            // given.
            if (e == null)
                throw new ArgumentNullException("e");
            // Lazily created, so GetAddedElements returns null until the first add. This list is
            // separate from the one set by SetElements.
            if (addedElements == null)
                addedElements = new RenraNia.Writer.Dom.XTextElementList();
            addedElements.Add(e);
        }

        public RenraNia.Writer.Dom.XTextElementList GetAddedElements()
        {
            return addedElements;
        }

        private RenraNia.Writer.Dom.XTextElementList addedElements;
    }
}
