namespace zzz
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Base for format handlers. Every read and write method returns false and does nothing until a
    /// subclass overrides it.
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class FileContentSerializer
    {
        private Encoding encoding = null;
        private int priority = 0;
        private bool hidden = false;

        protected FileContentSerializer()
        {
        }

        /// <summary>
        /// True unless overridden, so this check alone does not show that Serialize is implemented.
        /// </summary>
        public virtual bool CanSerialize(RenraNia.Writer.Dom.XTextDocument document)
        {
            return true;
        }

        public virtual bool Serialize(TextWriter writer, RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            return false;
        }

        public virtual bool Deserialize(Stream stream, RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            return false;
        }

        /// <summary>
        /// True unless overridden, so this check alone does not show that Deserialize is
        /// implemented.
        /// </summary>
        public virtual bool CanDeserialize(RenraNia.Writer.Dom.XTextDocument document)
        {
            return true;
        }

        public virtual bool Deserialize(TextReader reader, RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            return false;
        }

        public virtual bool Serialize(Stream stream, RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            return false;
        }

        /// <summary>
        /// False unless a subclass overrides it.
        /// </summary>
        public virtual bool CheckDocument(RenraNia.Writer.Dom.XTextDocument document)
        {
            return false;
        }

        /// <summary>
        /// Same effect as the Encoding setter. The encoding is null until one of them is used.
        /// </summary>
        internal void SetEncoding(Encoding value)
        {
            this.encoding = value;
        }

        public bool Hidden
        {
            get
            {
                return this.hidden;
            }
            set
            {
                this.hidden = value;
            }
        }

        /// <summary>
        /// Starts at 0. The property is virtual, so a subclass may ignore the stored value.
        /// </summary>
        public virtual int Priority
        {
            get
            {
                return this.priority;
            }
            set
            {
                this.priority = value;
            }
        }

        public Encoding Encoding
        {
            get
            {
                return this.encoding;
            }
            set
            {
                this.encoding = value;
            }
        }

        /// <summary>
        /// Null by default, as is Name. OdtFileSerializer supplies both.
        /// </summary>
        public virtual string FileExtension
        {
            get
            {
                return null;
            }
        }

        public virtual string FileFilter
        {
            get
            {
                return z0ZzZzxdj.z0ask();
            }
        }

        public virtual string Name
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// OdtFileSerializer returns a different flag value from this default.
        /// </summary>
        public virtual z0ZzZzdsj Flags
        {
            get
            {
                return z0ZzZzdsj.z0hc;
            }
        }
    }
}
