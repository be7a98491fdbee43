/*
 * Lets handlers supply or change the adorning text shown for an element. AdornText starts with the
 * constructor's text, and a handler may overwrite it, including with null. The control, document
 * and element pass to the WriterEventArgs base.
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
    /// <summary>
    /// COM clients reach the object only through IWriterGetAdornTextEventArgs.
    /// </summary>
    [
    ComDefaultInterface(typeof(IWriterGetAdornTextEventArgs)),
    ComClass("97C93BCE-E2CA-4A4D-A24C-97391F30DCC7", "610763F6-2E8C-4B1C-8528-31B7AE863009"),
    ClassInterface(ClassInterfaceType.None), 
    Guid("97C93BCE-E2CA-4A4D-A24C-97391F30DCC7"), 
    ComVisible(true), 
    DCPublishAPI]
    public class WriterGetAdornTextEventArgs : WriterEventArgs, IWriterGetAdornTextEventArgs
    {
        private string _AdornText = null;
        /// <summary>
        /// 装饰性文本
        /// </summary>
        [DCPublishAPI()]
        public string AdornText
        {
            get { return _AdornText; }
            set { _AdornText = value; }
        }

        public WriterGetAdornTextEventArgs(
            WriterControl ctl ,
            XTextDocument document ,
            XTextElement element ,
            string txt)
            :base( ctl , document , element )
        {
            // Stored as passed; a null argument stays null.
            this._AdornText = txt;
        }
    }
}
