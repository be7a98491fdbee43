/*
 * Holds a control, a document and an element for an operation that handlers may cancel by setting
 * Cancel to true. Unlike most of the other event-argument types here, it does not derive from
 * WriterEventArgs, so it keeps its own three fields. The constructor sets them once, and they are
 * exposed read-only.
 */
using System;
using RenraNia.Common;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.ComInterfaces;


namespace RenraNia.Writer
{
    [ComDefaultInterface( typeof( IWriterCancelEventArgs ) )]
    [ComClass("2868B0A2-C98D-4127-9273-B0F9635C3C8E", "D1F9A947-10B8-492A-98D4-382A2B52CA4F")]
    [ComVisible(true), 
    ClassInterface(ClassInterfaceType.None), 
    Guid( "2868B0A2-C98D-4127-9273-B0F9635C3C8E" ), 
    DCPublishAPI]
    public class WriterCancelEventArgs : IWriterCancelEventArgs
    {
        /// <summary>
        /// Assigned only by the constructor and returned by Element.
        /// </summary>
        private XTextElement _Element = null;


        /// <summary>
        /// False until a handler sets it; nothing here resets it.
        /// </summary>
        private bool _Cancel = false;

        /// <summary>
        /// 是否取消操作
        /// </summary>
        [DCPublishAPI()]
        public bool Cancel
        {
            get { return _Cancel; }
            set { _Cancel = value; }
        }
        private WriterControl _WriterControl = null;
        [DCPublishAPI()]
        public WriterControl WriterControl
        {
            get { return _WriterControl; }
        }
        private XTextDocument _Document = null;
        [DCPublishAPI()]
        public XTextDocument Document
        {
            get { return _Document; }
        }

        /// <summary>
        /// Stores each argument as given, without null checks.
        /// </summary>
        public WriterCancelEventArgs(
            WriterControl ctl ,
            XTextDocument document ,
            XTextElement element  )
        {
            this._WriterControl = ctl;
            this._Document = document;
            this._Element = element;
        }

        [DCPublishAPI()]
        public XTextElement Element
        {
            get
            {
                return _Element;
            }
        }
    }
}
