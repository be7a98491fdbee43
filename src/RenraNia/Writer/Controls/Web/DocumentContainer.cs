using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// A document a session keeps open for the server commands, with the editor that handles its
    /// events. The host puts it in the session under SessionKey(name).
    /// </summary>
    [ComVisible(false)]
    public class DocumentContainer
    {
        private const string SessionKeyPrefix = "DocumentContainer.SessionKeyPrefix";

        /// <summary>
        /// The session key of the container of that name (null names the default container).
        /// </summary>
        public static string SessionKey(string name)
        {
            return SessionKeyPrefix + name;
        }

        private readonly DocumentContainerEditor _Editor = new DocumentContainerEditor();

        /// <summary>
        /// True once a command has opened the document.
        /// </summary>
        public bool IsOpened { get; set; }

        /// <summary>
        /// The editor that handles the document's events.
        /// </summary>
        public DocumentContainerEditor Editor
        {
            get { return this._Editor; }
        }
    }

    /// <summary>
    /// The editor of a document container: its read-only state and the object whose methods
    /// handle the document's events.
    /// </summary>
    [ComVisible(false)]
    public class DocumentContainerEditor
    {
        /// <summary>
        /// True when the document may not be changed.
        /// </summary>
        public bool ReadOnly { get; private set; }

        /// <summary>
        /// The object whose methods handle the events; null until the host sets it.
        /// </summary>
        public object EventTarget { get; set; }

        public void SetReadOnly(bool value)
        {
            this.ReadOnly = value;
        }

        /// <summary>
        /// The delegate type the event handlers are bound as.
        /// </summary>
        public Type GetEventHandlerType()
        {
            return typeof(WriterReadFileContentEventHandler);
        }

        public object GetEventTarget()
        {
            return this.EventTarget;
        }
    }
}
