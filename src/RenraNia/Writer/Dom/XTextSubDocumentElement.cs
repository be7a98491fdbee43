using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Sub-document: a section holding the content of another document
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XSubDocument")]
    public class XTextSubDocumentElement : XTextSectionElement
    {
        /// <summary>
        /// The content the sub-document had before the client's changes; when set, the web engine
        /// merges it with the record document on saving and clears it.
        /// </summary>
        internal new XTextDocument z0sdk;

        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextSubDocumentElement()
        {
        }

        private object _AttributeData = null;
        /// <summary>
        /// Attributes of the sub-document as the loader gave them
        /// </summary>
        [Browsable(false)]
        public object AttributeData
        {
            get
            {
                return this._AttributeData;
            }
            set
            {
                this._AttributeData = value;
            }
        }

        private string _ContentFormat = null;
        /// <summary>
        /// Format the content is saved in
        /// </summary>
        [DefaultValue(null)]
        public string ContentFormat
        {
            get
            {
                return this._ContentFormat;
            }
            set
            {
                this._ContentFormat = value;
            }
        }

        private bool _ContentLoaded = false;
        /// <summary>
        /// Whether the content was loaded
        /// </summary>
        [DefaultValue(false)]
        public bool ContentLoaded
        {
            get
            {
                return this._ContentLoaded;
            }
            set
            {
                this._ContentLoaded = value;
            }
        }

        private bool _DelayLoadWhenExpand = false;
        /// <summary>
        /// Whether the content is loaded only when the section is expanded
        /// </summary>
        [DefaultValue(false)]
        public bool DelayLoadWhenExpand
        {
            get
            {
                return this._DelayLoadWhenExpand;
            }
            set
            {
                this._DelayLoadWhenExpand = value;
            }
        }

        private string _DocumentID = null;
        /// <summary>
        /// ID of the document the content comes from
        /// </summary>
        [DefaultValue(null)]
        public string DocumentID
        {
            get
            {
                return this._DocumentID;
            }
            set
            {
                this._DocumentID = value;
            }
        }

        private DocumentInfo _DocumentInfo = null;
        /// <summary>
        /// Information about the document the content comes from
        /// </summary>
        [DefaultValue(null)]
        public DocumentInfo DocumentInfo
        {
            get
            {
                return this._DocumentInfo;
            }
            set
            {
                this._DocumentInfo = value;
            }
        }

        private string _FileFormat = null;
        /// <summary>
        /// Format of the file the content comes from
        /// </summary>
        [DefaultValue(null)]
        public string FileFormat
        {
            get
            {
                return this._FileFormat;
            }
            set
            {
                this._FileFormat = value;
            }
        }

        private string _FileName = null;
        /// <summary>
        /// Name of the file the content comes from
        /// </summary>
        [DefaultValue(null)]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
            }
        }

        private bool _ImportUserTrack = false;
        /// <summary>
        /// Whether the user tracks of the document are imported with its content
        /// </summary>
        [DefaultValue(false)]
        public bool ImportUserTrack
        {
            get
            {
                return this._ImportUserTrack;
            }
            set
            {
                this._ImportUserTrack = value;
            }
        }

        private bool _Locked = false;
        /// <summary>
        /// Whether the content is locked against changes
        /// </summary>
        [DefaultValue(false)]
        public bool Locked
        {
            get
            {
                return this._Locked;
            }
            set
            {
                this._Locked = value;
            }
        }

        private float _PrintPositionInPage = 0;
        /// <summary>
        /// Position in the page where printing stopped
        /// </summary>
        [DefaultValue(0f)]
        public float PrintPositionInPage
        {
            get
            {
                return this._PrintPositionInPage;
            }
            set
            {
                this._PrintPositionInPage = value;
            }
        }

        private bool _Printed = false;
        /// <summary>
        /// Whether the sub-document was printed
        /// </summary>
        [DefaultValue(false)]
        public bool Printed
        {
            get
            {
                return this._Printed;
            }
            set
            {
                this._Printed = value;
            }
        }

        private int _PrintedPageIndex = -1;
        /// <summary>
        /// Page on which the sub-document was printed
        /// </summary>
        [DefaultValue(-1)]
        public int PrintedPageIndex
        {
            get
            {
                return this._PrintedPageIndex;
            }
            set
            {
                this._PrintedPageIndex = value;
            }
        }

        private string _Title = null;
        /// <summary>
        /// Title of the sub-document
        /// </summary>
        [DefaultValue(null)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                this._Title = value;
            }
        }

        /// <summary>
        /// Whether the content is locked (the same as Locked)
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool IsLocked
        {
            get
            {
                return this.Locked;
            }
            set
            {
                this.Locked = value;
            }
        }

        /// <summary>
        /// Element with the ID in the sub-document's content, or the sub-document itself when it
        /// has that ID and includeThis is true
        /// </summary>
        public XTextElement GetElementByIdExt(string id, bool includeThis)
        {
            if (includeThis && this.ID == id)
            {
                return this;
            }
            return this.GetElementById(id);
        }

        /// <summary>
        /// A new document holding a copy of the sub-document's content
        /// </summary>
        public XTextDocument CreateRecordDocument()
        {
            return this.CreateContentDocument(false);
        }

        /// <summary>
        /// Replace the content with a copy of a document's body
        /// </summary>
        public void ImportDocument(XTextDocument document)
        {
            if (document == null)
            {
                return;
            }
            this.Elements.Clear();
            foreach (XTextElement e in document.Body.Elements)
            {
                XTextElement copy = e.Clone(true);
                copy.OwnerDocument = this.OwnerDocument;
                copy.Parent = this;
                this.Elements.Add(copy);
            }
            this.DocumentInfo = document.Info;
            this.ContentLoaded = true;
        }

        /// <summary>
        /// Load the content from a document in text form
        /// </summary>
        /// <param name="text">The document</param>
        /// <param name="format">Its format name</param>
        public void LoadDocumentFromString(string text, string format)
        {
            XTextDocument document = new XTextDocument();
            document.LoadFromString(text, format);
            this.ImportDocument(document);
            this.ContentFormat = format;
        }

        /// <summary>
        /// Load the content from a document given as base64 text
        /// </summary>
        /// <param name="base64">The document's bytes as base64</param>
        /// <param name="format">Its format name</param>
        public void LoadDocumentFromBase64String(string base64, string format)
        {
            XTextDocument document = new XTextDocument();
            document.LoadFromBase64String(base64, format);
            this.ImportDocument(document);
            this.ContentFormat = format;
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

        /// <summary>
        /// Set NewPage (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(bool value)
        {
            this.NewPage = value;
        }
        #endregion accessors the serializers use

    }
}
