/*
 * Carries a request to edit an element's value through a given ElementValueEditor. A handler that
 * performs the edit itself sets Handled and can report the outcome in Result. Result starts as
 * ElementValueEditResult.None and Handled starts as false, and the constructor fixes the editor.
 * The control, document and element are held by the WriterEventArgs base.
 */
using System;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using RenraNia.Common;
using RenraNia.ComInterfaces;
using System.ComponentModel;

namespace RenraNia.Writer
{
    [
    ComDefaultInterface(typeof(IWriterEditElementValueEventArgs)),
    ComClass("CB56C0AC-FB30-44EF-8067-9AD1726BC6BF", "61814E57-A693-4A00-BA18-CF959E2C68D0"),
    ClassInterface(ClassInterfaceType.None), 
    Guid("CB56C0AC-FB30-44EF-8067-9AD1726BC6BF"), 
    ComVisible(true),
    DCPublishAPI]
    public class WriterEditElementValueEventArgs : WriterEventArgs, IWriterEditElementValueEventArgs
    {
        private ElementValueEditResult _Result = ElementValueEditResult.None;
        /// <summary>
        /// 编辑操作后的结果
        /// </summary>
        [DCPublishAPI()]
        public ElementValueEditResult Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// Uses an as-cast, so it returns null instead of throwing when the element is not an
        /// XTextInputFieldElement.
        /// </summary>
        [DCPublishAPI()]
        public RenraNia.Writer.Dom.XTextInputFieldElement FieldElement
        {
            get
            {
                return this.Element as XTextInputFieldElement;
            }
        }

        private ElementValueEditor _Editor = null;
        [DCPublishAPI()]
        public ElementValueEditor Editor
        {
            get { return _Editor; }
        }

        /// <summary>
        /// Starts false; the setter lets a handler mark the edit as done.
        /// </summary>
        private bool _Handled = false;
        /// <summary>
        /// 标记是否操作完成编辑操作
        /// </summary>
        [DCPublishAPI()]
        public bool Handled
        {
            get { return _Handled; }
            set { _Handled = value; }
        }

        public WriterEditElementValueEventArgs( 
            WriterControl ctl , 
            XTextDocument document ,
            XTextElement element ,
            ElementValueEditor editor )
            : base(ctl , document , element )
        {
            this._Editor = editor;
        }
    }
}
