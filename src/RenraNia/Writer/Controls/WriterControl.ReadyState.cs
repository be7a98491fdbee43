namespace RenraNia.Writer.Controls
{
    using RenraNia.Writer.Dom;

    public partial class WriterControl
    {
        /// <summary>
        /// Whether the control is ready for calls: not disposed, its window created and its
        /// document loaded (ReadyState Complete).
        /// </summary>
        internal bool z0fak()
        {
            if (this.IsControlDisposed() || !this.IsHandleCreated)
            {
                return false;
            }
            XTextDocument document = this.Document;
            return document != null && document.ReadyState == DomReadyStates.Complete;
        }

        /// <summary>
        /// Whether the control is busy: its document is being loaded.
        /// </summary>
        internal bool z0zsk()
        {
            XTextDocument document = this.Document;
            return document != null && document.IsLoadingDocument();
        }

        /// <summary>
        /// Puts a message at the head of the event message queue, so that GetEventMessage hands it
        /// out next; dropped, as PublishEvent drops messages, until the window handle exists.
        /// </summary>
        internal void z0jdk(WriterControlEventMessage message)
        {
            if (this.IsHandleCreated && this.eventMessages != null)
            {
                this.eventMessages.Insert(message);
            }
        }

        /// <summary>
        /// A control of the control's own to edit the field's value in a drop-down, asked before
        /// one is built from the field's editor type name; the base control has none (null).
        /// </summary>
        public virtual object GetInputFieldEditorControl(XTextInputFieldElement element, string editorControlTypeName)
        {
            return null;
        }
    }
}
