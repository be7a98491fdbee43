/*
 * Lets handlers see and replace a string typed through the UI before it is inserted. InputString
 * keeps the text as typed, OutputString starts at the constructor's value and may be overwritten,
 * and Cancel can stop the input. The control, document and element go to the WriterEventArgs base.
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
    [
    ComDefaultInterface(typeof(IWriterBeforeUIKeyboardInputStringEventArgs)),
    ComClass("B1B4A42B-B0EE-438C-B380-65DFD9937A07", "E2FBA882-B5E9-4B78-BFD5-5278268C5F04"),
    ClassInterface(ClassInterfaceType.None), 
    Guid("B1B4A42B-B0EE-438C-B380-65DFD9937A07"), 
    ComVisible(true),
    DCPublishAPI]
    public class WriterBeforeUIKeyboardInputStringEventArgs
        : WriterEventArgs ,
        IWriterBeforeUIKeyboardInputStringEventArgs
    {
        private bool _Cancel = false;
        /// <summary>
        /// 结束键盘字符串输入操作
        /// </summary>
        [DCPublishAPI()]
        public bool Cancel
        {
            get { return _Cancel; }
            set { _Cancel = value; }
        }

        /// <summary>
        /// Read-only, so the typed text stays available for comparison after OutputString has been
        /// changed.
        /// </summary>
        private string _InputString = null;
        [DCPublishAPI()]
        public string InputString
        {
            get { return _InputString; }
        }
        /// <summary>
        /// Not derived from InputString: it holds whatever outputString the caller passed, null
        /// included.
        /// </summary>
        private string _OutputString = null;
        [DCPublishAPI()]
        public string OutputString
        {
            get { return _OutputString; }
            set { _OutputString = value; }
        }

        public WriterBeforeUIKeyboardInputStringEventArgs(
            WriterControl ctl ,
            XTextDocument document ,
            XTextElement element ,
            string inputString ,
            string outputString)
            : base(ctl, document, element)
        {
            this._InputString = inputString;
            this._OutputString = outputString;
        }
    }
}
