using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Content link field: shows content taken from another file or document
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XContentLinkField")]
    public class XTextContentLinkFieldElement : XTextFieldElementBase
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextContentLinkFieldElement()
        {
        }

        private FileContentSource _ContentSource = null;
        /// <summary>
        /// The linked content and where it came from
        /// </summary>
        [DefaultValue(null)]
        public FileContentSource ContentSource
        {
            get
            {
                return this._ContentSource;
            }
            set
            {
                this._ContentSource = value;
            }
        }

        private bool _Readonly = false;
        /// <summary>
        /// Whether the user may not change the linked content
        /// </summary>
        [DefaultValue(false)]
        public bool Readonly
        {
            get
            {
                return this._Readonly;
            }
            set
            {
                this._Readonly = value;
            }
        }

        private bool _ReplaceUpdateMode = false;
        /// <summary>
        /// Whether an update replaces the content instead of merging it
        /// </summary>
        [DefaultValue(false)]
        public bool ReplaceUpdateMode
        {
            get
            {
                return this._ReplaceUpdateMode;
            }
            set
            {
                this._ReplaceUpdateMode = value;
            }
        }

        private bool _SaveLinkedContent = true;
        /// <summary>
        /// Whether the linked content is saved with the document
        /// </summary>
        [DefaultValue(true)]
        public bool SaveLinkedContent
        {
            get
            {
                return this._SaveLinkedContent;
            }
            set
            {
                this._SaveLinkedContent = value;
            }
        }

        private ContentUpdateState _UpdateState = ContentUpdateState.Normal;
        /// <summary>
        /// Whether and how the content is updated from its source
        /// </summary>
        [DefaultValue(ContentUpdateState.Normal)]
        public ContentUpdateState UpdateState
        {
            get
            {
                return this._UpdateState;
            }
            set
            {
                this._UpdateState = value;
            }
        }
        #region accessors the serializers use
        /// <summary>
        /// Set ContentReadonly (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ddk(RenraNia.Writer.ContentReadonlyState value)
        {
            this.ContentReadonly = value;
        }
        #endregion accessors the serializers use

    }
}
