using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    /// <summary>
    /// 元素鼠标事件参数
    /// </summary>
    [ComVisible(false)]
    public class ElementMouseEventArgs : ElementEventArgs
    {
        /// <summary>
        /// The mouse event of the document as seen by one element.
        /// </summary>
        public ElementMouseEventArgs(DocumentEventArgs args, XTextElement element)
            : base(args == null || args.Document == null ? null : args.Document.WriterControl,
                  args == null ? null : args.Document, element)
        {
            this._Source = args;
        }

        private readonly DocumentEventArgs _Source;

        /// <summary>
        /// The document event this event comes from.
        /// </summary>
        public DocumentEventArgs DocumentEventArgs
        {
            get { return this._Source; }
        }

        internal bool z0kdk() { return this.Handled; }
        internal bool z0jdk() { return this.CancelBubble; }
        internal XTextElement z0zfk() { return this.Element; }
    }

    /// <summary>
    /// 元素键盘事件参数
    /// </summary>
    [ComVisible(false)]
    public class ElementKeyEventArgs : ElementEventArgs
    {
        /// <summary>
        /// The key event of the document as seen by one element.
        /// </summary>
        public ElementKeyEventArgs(DocumentEventArgs args, XTextElement element)
            : base(args == null || args.Document == null ? null : args.Document.WriterControl,
                  args == null ? null : args.Document, element)
        {
            this._Source = args;
        }

        private readonly DocumentEventArgs _Source;

        public DocumentEventArgs DocumentEventArgs
        {
            get { return this._Source; }
        }

        internal bool z0kdk() { return this.Handled; }
        internal bool z0jdk() { return this.CancelBubble; }
        internal XTextElement z0zfk() { return this.Element; }
    }

    /// <summary>
    /// 编辑器事件委托
    /// </summary>
    [ComVisible(false)]
    public delegate void WriterEventHandler(object eventSender, WriterEventArgs args);

    /// <summary>
    /// 元素事件委托
    /// </summary>
    [ComVisible(false)]
    public delegate void ElementEventHandler(object eventSender, ElementEventArgs args);

    /// <summary>
    /// 元素可取消事件委托
    /// </summary>
    [ComVisible(false)]
    public delegate void ElementCancelEventHandler(object eventSender, ElementCancelEventArgs args);

    /// <summary>
    /// 元素鼠标事件委托
    /// </summary>
    [ComVisible(false)]
    public delegate void ElementMouseEventHandler(object eventSender, ElementMouseEventArgs args);

    /// <summary>
    /// 元素键盘事件委托
    /// </summary>
    [ComVisible(false)]
    public delegate void ElementKeyEventHandler(object eventSender, ElementKeyEventArgs args);
}
