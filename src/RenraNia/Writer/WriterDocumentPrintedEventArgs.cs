/*
 * Carries the outcome of a print run to handlers after a document has been printed, taking it from
 * the document's LastPrintResult. PrintResult is read-only and never null: when the document holds
 * no result, a new empty PrintResult is used.
 */
using System;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Printing;

using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.ComInterfaces;

namespace RenraNia.Writer
{
    [
    ComClass("595277B8-083B-40DE-8FF4-A85DA2DD48C5", "A491F121-1D53-41AC-9AE4-76687867EEB6"),
    ClassInterface(ClassInterfaceType.None), 
    ComDefaultInterface(typeof(IWriterDocumentPrintedEventArgs)),
    ComVisible(true),
    Guid("595277B8-083B-40DE-8FF4-A85DA2DD48C5"), 
    DCPublishAPI]
    public class WriterDocumentPrintedEventArgs : WriterEventArgs, IWriterDocumentPrintedEventArgs
    {
        private PrintResult _PrintResult = null;
        /// <summary>
        /// 打印操作后的结果内容
        /// </summary>
        [DCPublishAPI()]
        public PrintResult PrintResult
        {
            get
            {
                return _PrintResult;
            }
        }

        /// <summary>
        /// The document is passed to the base as both document and element. Reading LastPrintResult
        /// requires document to be non-null.
        /// </summary>
        public WriterDocumentPrintedEventArgs(WriterControl ctl , XTextDocument document )
            : base( ctl , document , document )
        {
            this._PrintResult = document.LastPrintResult;
            if (_PrintResult == null)
            {
                _PrintResult = new PrintResult();
            }
        }
    }
}
