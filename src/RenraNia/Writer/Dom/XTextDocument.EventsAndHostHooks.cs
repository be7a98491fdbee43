using System.Drawing;
using System.ComponentModel;
using RenraNia.Drawing;
using RenraNia.Writer.Security;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Text;
using System;
using RenraNia.Writer.Controls;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {

        /// <summary>
        /// The copy-source handler the editor extension hands out for this document (null when none).
        /// </summary>
        internal zzz.z0ZzZzoaj z0ytk()
        {
            zzz.DocumentEditorAPIExt ext = GetEditorAPIExt();
            return ext == null ? null : ext.CreateFieldHandler(this);
        }

        /// <summary>
        /// Whether a binding takes part in data binding: it is enabled and not empty.
        /// </summary>
        internal bool z0ddk(RenraNia.Writer.Data.XDataBinding binding)
        {
            return binding != null && binding.Enabled && binding.IsEmptyBinding == false;
        }

        // The document's half of a mouse event of the view (zzz.z0ZzZzarj sends each one to the
        // document): the element under the pointer gets it first, then its parents, until one marks
        // it handled or stops it from bubbling (as DocumentEventArgs tells).
        /// <summary>
        /// A mouse event of the view goes to the element at the pointer (ViewX, ViewY in document
        /// units) and bubbles up through its parents; ClientX and ClientY are the pointer
        /// relative to the element taking it. Other events are the document's own.
        /// </summary>
        public override void HandleDocumentEvent(DocumentEventArgs args)
        {
            bool mouse = args.Style == DocumentEventStyles.MouseDown || args.Style == DocumentEventStyles.MouseUp
                || args.Style == DocumentEventStyles.MouseMove || args.Style == DocumentEventStyles.MouseClick
                || args.Style == DocumentEventStyles.MouseDblClick;
            if (!mouse || args.Element != this || this.CurrentContent == null)
            {
                base.HandleDocumentEvent(args);
                return;
            }
            for (XTextElement element = this.CurrentContent.z0jdk(args.ViewX, args.ViewY, true);
                element != null && element != this; element = element.Parent)
            {
                RectangleF bounds = element.z0cdk();
                args.Element = element;
                args.ClientX = args.ViewX - bounds.Left;
                args.ClientY = args.ViewY - bounds.Top;
                element.z0st(args);
                if (args.Handled || args.CancelBubble)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// A document-level validation message for the element, which the data service checks
        /// after the element's own rules gave none. The document keeps no such message of its
        /// own (no caller sets one), so there is none.
        /// </summary>
        internal string z0sdk(XTextElement element)
        {
            return null;
        }

        /// <summary>
        /// The document's id, which the web page renderer writes on the root element of the document's HTML.
        /// </summary>
        internal string z0osk()
        {
            return this.ID;
        }

        /// <summary>
        /// The object that names elements for the client script of the HTML view (the document itself).
        /// </summary>
        internal XTextDocument z0ark()
        {
            return this;
        }

        /// <summary>
        /// The name by which the client script of the HTML view reaches an editable element: its id.
        /// </summary>
        internal string z0kn(XTextElement element)
        {
            return element == null ? null : element.ID;
        }

        /// <summary>
        /// The keeper of the paragraph numbering state: the content part at the caret, whose
        /// UpdateParagraphListState rebuilds that state. Null when the document has no part yet.
        /// </summary>
        public XTextDocumentContentElement GetParagraphListManager()
        {
            return this.CurrentContentElement;
        }

        [NonSerialized]
        private bool _ExpressionsRunnable = true;

        /// <summary>
        /// Lets property expressions run or holds them: the view holds them while it loads a
        /// file and runs them once the file is in.
        /// </summary>
        internal void z0tdk(bool runnable)
        {
            this._ExpressionsRunnable = runnable;
        }

        /// <summary>
        /// Whether the element's property expressions may be evaluated now: false while the
        /// document holds them (z0tdk(false)).
        /// </summary>
        internal bool z0tdk(XTextElement element)
        {
            return this._ExpressionsRunnable;
        }

        /// <summary>
        /// Whether an exception thrown by an element's event handler is caught and reported
        /// (z0ddk) rather than passed on to the caller: as the editor control's CatchExceptions;
        /// false for a document without a control.
        /// </summary>
        internal bool z0eak()
        {
            WriterControl control = this.EditorControl;
            return control != null && control.CatchExceptions;
        }

        /// <summary>
        /// Reports an exception thrown while an element's event was handled: to the editor
        /// control's error reporter, the message being the event's text and the element's ID;
        /// without a control, to the debug output.
        /// </summary>
        internal void z0ddk(XTextElement element, Exception ex, string text)
        {
            if (ex == null)
            {
                return;
            }
            string message = text;
            if (element != null && !string.IsNullOrEmpty(element.ID))
            {
                message = message + ":" + element.ID;
            }
            WriterControl control = this.EditorControl;
            if (control != null)
            {
                control.GetErrorReporter().Report(message, ex);
            }
            else
            {
                System.Diagnostics.Debug.WriteLine(message + Environment.NewLine + ex);
            }
        }

        /// <summary>
        /// The listener told of field values the user changed through a value editor: the
        /// IFieldValueListener service of the application host; null when it has none.
        /// </summary>
        internal IFieldValueListener GetFieldValueListener()
        {
            WriterAppHost host = this.AppHost;
            if (host == null || host.GetService() == null)
            {
                return null;
            }
            return host.GetService().GetService(typeof(IFieldValueListener)) as IFieldValueListener;
        }

        /// <summary>
        /// 二次排版引擎：文档排版后内容又被修改时（如网页引擎按客户端数据修改输入域文本），
        /// 由它让文档重新排版；没有设置时为null，修改内容的调用方不做处理
        /// </summary>
        [field: NonSerialized]
        internal DocumentSecondaryLayoutEngine SecondaryLayoutEngine { get; set; }
    }
}
