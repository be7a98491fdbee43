using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Section: a part of the document with its own content, which may start a new page or be collapsed
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XTextSection")]
    public class XTextSectionElement : XTextContentElement
    {
        /// <summary>
        /// Lay out the content again and take the height of its lines (at least the specified
        /// height); the layout is then no longer invalid.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0by()
        {
            this.OnElementCollectionChanged();
            XTextLineList lines = this.PrivateLines;
            float height = lines == null ? 0 : lines.Height;
            this.Height = Math.Max(this.SpecifyHeight, height);
            this.z0osk = false;
        }

        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextSectionElement()
        {
        }

        private string _Title = null;
        /// <summary>
        /// Title of the section, shown when it is collapsed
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

        private bool _CompressOwnerLineSpacing = false;
        /// <summary>
        /// Whether the line holding the section keeps no extra line spacing
        /// </summary>
        [DefaultValue(false)]
        public bool CompressOwnerLineSpacing
        {
            get
            {
                return this._CompressOwnerLineSpacing;
            }
            set
            {
                this._CompressOwnerLineSpacing = value;
            }
        }

        private bool _EnableCollapse = false;
        /// <summary>
        /// Whether the user may collapse the section
        /// </summary>
        [DefaultValue(false)]
        public bool EnableCollapse
        {
            get
            {
                return this._EnableCollapse;
            }
            set
            {
                this._EnableCollapse = value;
            }
        }

        private bool _EnabledTransprentEncrypt = false;
        /// <summary>
        /// Whether the content is stored with transparent encryption
        /// </summary>
        [DefaultValue(false)]
        public bool EnabledTransprentEncrypt
        {
            get
            {
                return this._EnabledTransprentEncrypt;
            }
            set
            {
                this._EnabledTransprentEncrypt = value;
            }
        }

        private bool _ExpendForDataBinding = true;
        /// <summary>
        /// Whether the section is repeated for each data record
        /// </summary>
        [DefaultValue(true)]
        public bool ExpendForDataBinding
        {
            get
            {
                return this._ExpendForDataBinding;
            }
            set
            {
                this._ExpendForDataBinding = value;
            }
        }

        private bool _InsertEmptyPageForNewPage = false;
        /// <summary>
        /// Whether an empty page is inserted so that the section starts on an odd page
        /// </summary>
        [DefaultValue(false)]
        public bool InsertEmptyPageForNewPage
        {
            get
            {
                return this._InsertEmptyPageForNewPage;
            }
            set
            {
                this._InsertEmptyPageForNewPage = value;
            }
        }

        private string _Name = null;
        /// <summary>
        /// Name of the section
        /// </summary>
        [DefaultValue(null)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        private bool _NewPageHandled = false;
        /// <summary>
        /// Whether the layout already started the section's new page
        /// </summary>
        [Browsable(false)]
        public bool NewPageHandled
        {
            get
            {
                return this._NewPageHandled;
            }
            set
            {
                this._NewPageHandled = value;
            }
        }

        private float _SpecifyHeight = 0;
        /// <summary>
        /// Fixed height of the section; 0 lets the content decide
        /// </summary>
        [DefaultValue(0f)]
        public float SpecifyHeight
        {
            get
            {
                return this._SpecifyHeight;
            }
            set
            {
                this._SpecifyHeight = value;
            }
        }

        private bool _WebClientSelected = false;
        /// <summary>
        /// Whether the section is selected in the web client
        /// </summary>
        [Browsable(false)]
        public bool WebClientSelected
        {
            get
            {
                return this._WebClientSelected;
            }
            set
            {
                this._WebClientSelected = value;
            }
        }

        private bool _NewPage = false;
        /// <summary>
        /// Whether the section starts on a new page
        /// </summary>
        [DefaultValue(false)]
        public bool NewPage
        {
            get
            {
                return this._NewPage;
            }
            set
            {
                this._NewPage = value;
            }
        }

        private bool _RestartPageIndexForNewPage = false;
        /// <summary>
        /// Whether page numbering starts again at the section's new page
        /// </summary>
        [DefaultValue(false)]
        public bool RestartPageIndexForNewPage
        {
            get
            {
                return this._RestartPageIndexForNewPage;
            }
            set
            {
                this._RestartPageIndexForNewPage = value;
            }
        }

        private bool _IsCollapsed = false;
        /// <summary>
        /// Whether the section is collapsed
        /// </summary>
        [DefaultValue(false)]
        public bool IsCollapsed
        {
            get
            {
                return this._IsCollapsed;
            }
            set
            {
                this._IsCollapsed = value;
            }
        }

        private System.Windows.Forms.Keys _MoveFocusHotKey = System.Windows.Forms.Keys.None;
        /// <summary>
        /// Key that moves the focus out of the section
        /// </summary>
        [DefaultValue(System.Windows.Forms.Keys.None)]
        public System.Windows.Forms.Keys MoveFocusHotKey
        {
            get
            {
                return this._MoveFocusHotKey;
            }
            set
            {
                this._MoveFocusHotKey = value;
            }
        }

        private Color _ForeColorForCollapsed = Color.Transparent;
        /// <summary>
        /// Colour of the title of a collapsed section
        /// </summary>
        [XmlIgnore]
        public Color ForeColorForCollapsed
        {
            get
            {
                return this._ForeColorForCollapsed;
            }
            set
            {
                this._ForeColorForCollapsed = value;
            }
        }

        /// <summary>
        /// Colour of the title of a collapsed section, as text (#RRGGBB); null when transparent
        /// </summary>
        [DefaultValue(null)]
        public string ForeColorValueForCollapsed
        {
            get
            {
                return this._ForeColorForCollapsed.A == 0 ? null : ColorTranslator.ToHtml(this._ForeColorForCollapsed);
            }
            set
            {
                this._ForeColorForCollapsed = string.IsNullOrEmpty(value) ? Color.Transparent : ColorTranslator.FromHtml(value);
            }
        }

        /// <summary>
        /// Key that moves the focus out of the section, as it applies now
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public System.Windows.Forms.Keys RuntimeMoveFocusHotKey
        {
            get
            {
                return this.MoveFocusHotKey;
            }
        }

        /// <summary>
        /// Whether the section starts on a new page
        /// </summary>
        public bool StartsNewPage()
        {
            return this.NewPage;
        }

        /// <summary>
        /// Whether page numbering starts again where the section starts a new page
        /// </summary>
        public bool RestartPageIndex()
        {
            return this.NewPage && this.RestartPageIndexForNewPage;
        }

        /// <summary>
        /// Whether the section holds nothing but paragraph flags
        /// </summary>
        public bool IsEmptyContent()
        {
            foreach (XTextElement e in this.Elements)
            {
                if (!(e is XTextParagraphFlagElement))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Whether the section holds a section or table bound to a data source (a detail part)
        /// </summary>
        public bool IsMasterDetailSection()
        {
            foreach (XTextElement e in this.Elements)
            {
                if ((e is XTextSectionElement || e is XTextTableElement)
                    && e.ValueBinding != null
                    && e.ValueBinding.IsEmpty == false)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Expand a collapsed section
        /// </summary>
        public void Expand()
        {
            if (this.IsCollapsed)
            {
                this.IsCollapsed = false;
                this.InvalidateView();
            }
        }

        /// <summary>
        /// Set the document and parent of the section and of all elements under it
        /// </summary>
        public void InitializeElement(XTextDocument document, XTextContainerElement parent)
        {
            this.OwnerDocument = document;
            this.Parent = parent;
            SetOwner(this, document);
        }

        private static void SetOwner(XTextContainerElement container, XTextDocument document)
        {
            foreach (XTextElement e in container.Elements)
            {
                e.OwnerDocument = document;
                e.Parent = container;
                if (e is XTextContainerElement)
                {
                    SetOwner((XTextContainerElement)e, document);
                }
            }
        }
        /// <summary>
        /// Whether the section lays out its content page by page on its own (it does, as a
        /// content element)
        /// </summary>
        public bool SupportsPageLayout()
        {
            return true;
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
        /// Title (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0edk()
        {
            return this.Title;
        }
        #endregion accessors the serializers use

    }
}
