using System;
using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    /// <summary>
    /// 内容已更改的事件参数：which element's content changed, in which document, what was
    /// deleted, and what caused the change.
    /// </summary>
    [ComVisible(false)]
    public class ContentChangedEventArgs : EventArgs
    {
        public ContentChangedEventArgs()
        {
        }

        /// <summary>
        /// The change of an element's content, from the given source.
        /// </summary>
        public ContentChangedEventArgs(XTextDocument document, XTextElement element, ContentChangedEventSource source)
        {
            this.Document = document;
            this.Element = element;
            this.Source = source;
        }

        /// <summary>
        /// 文档对象
        /// </summary>
        public XTextDocument Document { get; set; }

        /// <summary>
        /// 内容发生改变的元素
        /// </summary>
        public XTextElement Element { get; set; }

        /// <summary>
        /// 被删除的元素
        /// </summary>
        public XTextElementList DeletedElements { get; set; }

        /// <summary>
        /// Index in the container where the change begins.
        /// </summary>
        public int ElementIndex { get; set; }

        /// <summary>
        /// The change was made while the document was being loaded.
        /// </summary>
        public bool LoadingDocument { get; set; }

        /// <summary>
        /// 内容改变的来源
        /// </summary>
        public ContentChangedEventSource Source { get; set; }

        internal void z0zfk(XTextDocument document) { this.Document = document; }
        internal void z0zfk(XTextElement element) { this.Element = element; }
        internal void z0zfk(int source) { this.Source = (ContentChangedEventSource)source; }
    }

    /// <summary>
    /// 内容改变的来源; the other values are stored by number.
    /// </summary>
    [ComVisible(false)]
    public enum ContentChangedEventSource
    {
        /// <summary>Written by data binding.</summary>
        DataBinding = 2
    }

    /// <summary>
    /// 内容已更改事件委托
    /// </summary>
    [ComVisible(false)]
    public delegate void ContentChangedEventHandler(object eventSender, ContentChangedEventArgs args);
}
