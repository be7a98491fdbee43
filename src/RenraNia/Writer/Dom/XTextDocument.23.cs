using System;
using RenraNia.Writer.Controls;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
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
    }
}
