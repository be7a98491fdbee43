/*
 * Reports to handlers the outcome of a dialog shown by the writer control: the dialog object, its
 * type name, the message passed to it and the DialogResult it returned. The control, document and
 * element go to the WriterEventArgs base. The constructor fixes all four dialog values, and they
 * are exposed read-only, so handlers can observe the result but cannot change it.
 */
using System;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System.Windows.Forms;
using RenraNia.Writer.Controls.Dialog;
using System.Xml.Serialization;
using RenraNia.Common;

using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using RenraNia.ComInterfaces;

namespace RenraNia.Writer
{
    /// <summary>
    /// COM clients see only IWriterAfterShowDialogEventArgs, because no class interface is
    /// generated.
    /// </summary>
    [
    ComClass("419A6B74-14E4-42F4-9EF7-1CE1B01A75CA", "CF4BAB8A-2A9E-492B-87D3-94907C4517D9"),
    ClassInterface(ClassInterfaceType.None), 
    ComDefaultInterface(typeof(IWriterAfterShowDialogEventArgs)),
    ComVisible(true),
    Guid("419A6B74-14E4-42F4-9EF7-1CE1B01A75CA")]
    public class WriterAfterShowDialogEventArgs : WriterEventArgs, IWriterAfterShowDialogEventArgs
    {
        /// <summary>
        /// Dialog type name of the event raised for a form document, which has no dialog object.
        /// </summary>
        public const string FormDialogName = "FormDialogName";

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="ctl">控件</param>
        /// <param name="document">文档</param>
        /// <param name="element">元素</param>
        /// <param name="dialog">呼叫的对话框</param>
        /// <param name="dialogTypeName">对话框的类型名称</param>
        /// <param name="message">传递给对话框的字符串</param>
        /// <param name="result">对话框的返回值</param>
        public WriterAfterShowDialogEventArgs(
            WriterControl ctl,
            XTextDocument document,
            XTextElement element,
            object dialog,
            string dialogTypeName,
            string message,
            DialogResult result)
            : base(ctl, document, element)
        {
            // No argument is checked. A null dialog is stored as null, and DialogTypeName then
            // carries the only identification of the dialog.
            this._Dialog = dialog;
            this._DialogTypeName = dialogTypeName;
            this._Message = message;
            this._Result = result;
        }

        private string _Message = null;
        /// <summary>
        /// 传递给对话框的字符串
        /// </summary>
        public string Message
        {
            get
            {
                return _Message;
            }
        }

        /// <summary>
        /// The constructor always replaces the initial OK with its result argument.
        /// </summary>
        private DialogResult _Result = DialogResult.OK;
        /// <summary>
        /// 对话框的返回值
        /// </summary>
        public DialogResult Result
        {
            get
            {
                return _Result;
            }
        }

        private object _Dialog = null;
        /// <summary>
        /// 呼叫的对话框
        /// </summary>
        public object Dialog
        {
            get
            {
                return _Dialog;
            }
        }

        /// <summary>
        /// Compare this with FormDialogName to recognise the form-document case.
        /// </summary>
        private string _DialogTypeName = null;
        /// <summary>
        /// 所调用的对话框的类型名称
        /// </summary>
        public string DialogTypeName
        {
            get
            {
                return _DialogTypeName;
            }
        }
    }
}
