using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Paragraph flag: the element that ends each paragraph. It carries the paragraph's list and
    /// outline state, and the outline tree links flags of headings to the flags under them.
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XParagraphFlag")]
    public class XTextParagraphFlagElement : XTextElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextParagraphFlagElement()
        {
        }

        /// <summary>
        /// Measures the flag: as wide as the paragraph mark image of the pass and as high as a
        /// character of its style (so that an empty paragraph keeps a line of text's height).
        /// </summary>
        public override void InnerCalculateLayoutInfo(DocumentPaintEventArgs args)
        {
            this.Width = args.Context.flagImageSize.Width;
            RuntimeDocumentContentStyle style = this.RuntimeStyle;
            this.Height = style == null
                ? args.Context.flagImageSize.Height
                : args.ViewContext.GetCharSize(' ', args.MeasureGraphics, args.GraphicsUnit, style, 1f).Height;
        }

        /// <summary>
        /// A paragraph ends with a line break in the text (a content leaves out its last one).
        /// </summary>
        public override void z0jt(z0qvk writer)
        {
            writer.z0zfk("\r\n");
        }

        /// <summary>
        /// Kind of the element
        /// </summary>
        public override ElementType _ElementType
        {
            get
            {
                return ElementType.ParagraphFlag;
            }
        }

        /// <summary>
        /// Cached index of the flag in its content list; callers check it before trusting it.
        /// </summary>
        [NonSerialized]
        internal int z0lak = -1;

        private bool _AutoCreate = false;
        /// <summary>
        /// Whether the flag was created by the editor to close the content, not by the user
        /// </summary>
        [DefaultValue(false)]
        public bool AutoCreate
        {
            get
            {
                return this._AutoCreate;
            }
            set
            {
                this._AutoCreate = value;
            }
        }

        /// <summary>
        /// Set whether the editor created the flag
        /// </summary>
        public void SetAutoCreate(bool value)
        {
            this._AutoCreate = value;
        }

        /// <summary>
        /// Set whether the editor created the flag
        /// </summary>
        public void z0zfk(bool autoCreate)
        {
            this._AutoCreate = autoCreate;
        }

        private int _ParagraphID = 0;
        /// <summary>
        /// Number that names the paragraph within one view of the document
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int ParagraphID
        {
            get
            {
                return this._ParagraphID;
            }
        }

        /// <summary>
        /// Give the paragraph a new identifying number
        /// </summary>
        public void DomCreateIndex(int index)
        {
            this._ParagraphID = index;
        }

        private int _ListIndex = 0;
        /// <summary>
        /// Number of the paragraph in its numbered list; 1 starts a list
        /// </summary>
        [DefaultValue(0)]
        public int ListIndex
        {
            get
            {
                return this._ListIndex;
            }
            set
            {
                this._ListIndex = value;
            }
        }

        /// <summary>
        /// Set the number of the paragraph in its list
        /// </summary>
        public void SetListIndex(int value)
        {
            this._ListIndex = value;
        }

        private bool _ResetListIndexFlag = false;
        /// <summary>
        /// Whether numbering starts again at this paragraph
        /// </summary>
        [DefaultValue(false)]
        public bool ResetListIndexFlag
        {
            get
            {
                return this._ResetListIndexFlag;
            }
            set
            {
                this._ResetListIndexFlag = value;
            }
        }

        [NonSerialized]
        private XTextElement _ListItemElement = null;
        /// <summary>
        /// Element that shows the paragraph's list number or bullet
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElement ListItemElement
        {
            get
            {
                return this._ListItemElement;
            }
        }

        /// <summary>
        /// Set the element that shows the list number or bullet
        /// </summary>
        public void SetListItemElement(XTextElement element)
        {
            this._ListItemElement = element;
        }

        private int _OutlineLevel = -1;
        /// <summary>
        /// Outline level of the paragraph; below 0 the paragraph is no heading
        /// </summary>
        [DefaultValue(-1)]
        public int OutlineLevel
        {
            get
            {
                return this._OutlineLevel;
            }
            set
            {
                this._OutlineLevel = value;
            }
        }

        [NonSerialized]
        private int _ListLevel = -1;
        /// <summary>
        /// Depth of the paragraph in the numbered outline; -1 when it is no heading
        /// </summary>
        public int z0zfk()
        {
            return this._ListLevel;
        }

        /// <summary>
        /// Set the depth of the paragraph in the numbered outline
        /// </summary>
        public void z0zfk(int level)
        {
            this._ListLevel = level;
        }

        [NonSerialized]
        private ContentLayoutDirectionStyle _LayoutDirection = ContentLayoutDirectionStyle.Default;
        /// <summary>
        /// Set the direction in which the paragraph is laid out
        /// </summary>
        public void z0zfk(ContentLayoutDirectionStyle style)
        {
            this._LayoutDirection = style;
        }

        /// <summary>
        /// Direction in which the paragraph is laid out
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public ContentLayoutDirectionStyle LayoutDirection
        {
            get
            {
                return this._LayoutDirection;
            }
        }

        [NonSerialized]
        private XTextElement _FirstContentElement = null;
        /// <summary>
        /// Set the first element of the paragraph
        /// </summary>
        public void z0zfk(XTextElement element)
        {
            this._FirstContentElement = element;
        }

        /// <summary>
        /// First element of the paragraph (the flag itself when the paragraph is empty)
        /// </summary>
        public XTextElement GetFirstContentElement()
        {
            return this._FirstContentElement == null ? this : this._FirstContentElement;
        }

        [NonSerialized]
        private XTextElement _OwnerParagraph = null;
        /// <summary>
        /// Set the paragraph element the flag closes
        /// </summary>
        public void z0gdk(XTextElement paragraph)
        {
            this._OwnerParagraph = paragraph;
        }

        /// <summary>
        /// Paragraph element the flag closes, or null
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextElement OwnerParagraph
        {
            get
            {
                return this._OwnerParagraph;
            }
        }

        private bool _Expand = true;
        /// <summary>
        /// Whether the heading is expanded in outline views
        /// </summary>
        [DefaultValue(true)]
        public bool Expand
        {
            get
            {
                return this._Expand;
            }
            set
            {
                this._Expand = value;
            }
        }

        [NonSerialized]
        private List<XTextParagraphFlagElement> _Children = new List<XTextParagraphFlagElement>();
        /// <summary>
        /// Flags of the headings under this one in the outline
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<XTextParagraphFlagElement> Children
        {
            get
            {
                return this._Children;
            }
        }

        /// <summary>
        /// Flags of the headings under this one in the outline
        /// </summary>
        public List<XTextParagraphFlagElement> GetChildNodes()
        {
            return this._Children;
        }

        /// <summary>
        /// Flags of the headings under this one in the outline
        /// </summary>
        public List<XTextParagraphFlagElement> z0ddk()
        {
            return this._Children;
        }

        /// <summary>
        /// Text of the paragraph: the text of the elements from the previous paragraph flag up
        /// to this one.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string ParagraphText
        {
            get
            {
                List<string> parts = new List<string>();
                XTextElement e = this.PreviousElement;
                while (e != null && !(e is XTextParagraphFlagElement))
                {
                    parts.Add(e.Text);
                    e = e.PreviousElement;
                }
                parts.Reverse();
                return string.Concat(parts.ToArray());
            }
        }
        [NonSerialized]
        private XTextContentElement _OwnerContentElement = null;
        /// <summary>
        /// Set the content element whose content the flag closes
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(XTextContentElement owner)
        {
            this._OwnerContentElement = owner;
        }

        /// <summary>
        /// Content element whose content the flag closes, when the flag was added to close it
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public XTextContentElement OwnerContentElement
        {
            get
            {
                return this._OwnerContentElement;
            }
        }

        #region accessors the serializers use
        #endregion accessors the serializers use

    }
}
