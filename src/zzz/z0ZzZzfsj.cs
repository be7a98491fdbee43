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
    public abstract class z0ZzZzfsj
    {
        private Encoding encoding = null;
        private bool hidden = false;

        protected z0ZzZzfsj()
        {
        }

        /// <summary>
        /// Whether a protected document may be saved. True unless overridden, so this check alone
        /// does not show that saving is implemented.
        /// </summary>
        public virtual bool z0jc(RenraNia.Writer.Dom.XTextDocument document)
        {
            return true;
        }

        public virtual bool z0jo(TextWriter writer, RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            return false;
        }

        public virtual bool Deserialize(Stream stream, RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            return false;
        }

        /// <summary>
        /// Whether a protected document may be loaded. True unless overridden, so this check alone
        /// does not show that loading is implemented.
        /// </summary>
        public virtual bool z0kc(RenraNia.Writer.Dom.XTextDocument document)
        {
            return true;
        }

        public virtual bool z0ho(TextReader reader, RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            return false;
        }

        public virtual bool z0ko(Stream stream, RenraNia.Writer.Dom.XTextDocument document, RenraNia.Writer.Serialization.ContentSerializeOptions options)
        {
            return false;
        }

        /// <summary>
        /// False unless a subclass overrides it.
        /// </summary>
        public virtual bool z0lo(RenraNia.Writer.Dom.XTextDocument document)
        {
            return false;
        }

        /// <summary>
        /// Same effect as the Encoding setter. The encoding is null until one of them is used.
        /// </summary>
        internal void z0zfk(Encoding value)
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
        /// Sort order in the format list: lower first. Starts at 0; a subclass may return its own
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public virtual int z0lc()
        {
            return 0;
        }

        /// <summary>
        /// Whether the format list may take this handler as its default: any handler that is not
        /// hidden.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public virtual bool z0zfk()
        {
            return !this.hidden;
        }

        /// <summary>
        /// The encoding set by z0zfk(Encoding) or Encoding; null until one of them is used.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public Encoding z0ldk()
        {
            return this.encoding;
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
        /// Null by default, as is Name. Every handler supplies both.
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
        /// Handlers return their own flags; the default offers nothing.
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
