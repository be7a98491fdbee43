using RenraNia.Common;
using RenraNia.Writer.Dom;
using System;

namespace RenraNia.Writer
{
    /// <summary>
    /// Handles a change of document content.
    /// </summary>
    public delegate void ContentChangedEventHandler(object eventSender, ContentChangedEventArgs args);

    /// <summary>
    /// Arguments of the event raised after the content of a container changed.
    /// </summary>
    [DCPublishAPI]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ContentChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates empty arguments; the raiser sets the document and element.
        /// </summary>
        public ContentChangedEventArgs()
        {
        }

        /// <summary>
        /// Creates the arguments of a change of one element from the given source.
        /// </summary>
        public ContentChangedEventArgs(XTextDocument document, XTextElement element, ContentChangedEventSource eventSource)
        {
            _Document = document;
            _Element = element;
            _EventSource = eventSource;
        }

        private XTextDocument _Document;
        /// <summary>
        /// The document the change happened in.
        /// </summary>
        [DCPublishAPI]
        public XTextDocument Document
        {
            get { return _Document; }
            set { _Document = value; }
        }

        private XTextElement _Element;
        /// <summary>
        /// The element (usually the container) whose content changed.
        /// </summary>
        [DCPublishAPI]
        public XTextElement Element
        {
            get { return _Element; }
            set { _Element = value; }
        }

        private bool _LoadingDocument;
        /// <summary>
        /// Whether the change happens while a document is being loaded.
        /// </summary>
        [DCPublishAPI]
        public bool LoadingDocument
        {
            get { return _LoadingDocument; }
            set { _LoadingDocument = value; }
        }

        private int _ElementIndex = -1;
        /// <summary>
        /// Index in the container at which elements were removed or inserted; -1 when not given.
        /// </summary>
        [DCPublishAPI]
        public int ElementIndex
        {
            get { return _ElementIndex; }
            set { _ElementIndex = value; }
        }

        private XTextElementList _DeletedElements;
        /// <summary>
        /// The elements removed by the change.
        /// </summary>
        [DCPublishAPI]
        public XTextElementList DeletedElements
        {
            get { return _DeletedElements; }
            set { _DeletedElements = value; }
        }

        private ContentChangedEventSource _EventSource = ContentChangedEventSource.Default;
        /// <summary>
        /// Where the change came from.
        /// </summary>
        [DCPublishAPI]
        public ContentChangedEventSource EventSource
        {
            get { return _EventSource; }
            set { _EventSource = value; }
        }

        /// <summary>
        /// Sets the document.
        /// </summary>
        internal void z0zfk(XTextDocument document)
        {
            _Document = document;
        }

        /// <summary>
        /// Sets the element.
        /// </summary>
        internal void z0zfk(XTextElement element)
        {
            _Element = element;
        }

        /// <summary>
        /// Sets the source of the change by its number.
        /// </summary>
        internal void z0zfk(int eventSource)
        {
            _EventSource = (ContentChangedEventSource)eventSource;
        }
    }
}
