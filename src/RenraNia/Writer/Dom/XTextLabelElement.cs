using RenraNia.Writer.Data;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Writer.Data;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Label element: shows a text, which may change from page to page
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XLabel")]
    public partial class XTextLabelElement : XTextLabelElementBase
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextLabelElement()
        {
        }

        private RenraNia.Drawing.DCContentAlignment _Alignment = RenraNia.Drawing.DCContentAlignment.MiddleCenter;
        /// <summary>
        /// Alignment of the text in the label
        /// </summary>
        [DefaultValue(RenraNia.Drawing.DCContentAlignment.MiddleCenter)]
        public RenraNia.Drawing.DCContentAlignment Alignment
        {
            get
            {
                return this._Alignment;
            }
            set
            {
                this._Alignment = value;
            }
        }

        private bool _AllowUserEditCurrentPageLabelText = false;
        /// <summary>
        /// Whether the user may edit the text shown on the current page
        /// </summary>
        [DefaultValue(false)]
        public bool AllowUserEditCurrentPageLabelText
        {
            get
            {
                return this._AllowUserEditCurrentPageLabelText;
            }
            set
            {
                this._AllowUserEditCurrentPageLabelText = value;
            }
        }

        private string _AttributeNameForContactAction = null;
        /// <summary>
        /// Name of the attribute whose value the contact action shows
        /// </summary>
        [DefaultValue(null)]
        public string AttributeNameForContactAction
        {
            get
            {
                return this._AttributeNameForContactAction;
            }
            set
            {
                this._AttributeNameForContactAction = value;
            }
        }

        private bool _AutoSize = false;
        /// <summary>
        /// Whether the label takes the size of its text
        /// </summary>
        [DefaultValue(false)]
        public bool AutoSize
        {
            get
            {
                return this._AutoSize;
            }
            set
            {
                this._AutoSize = value;
            }
        }

        private bool _AutoHeight = false;
        /// <summary>
        /// Whether the label takes the height of its text
        /// </summary>
        [DefaultValue(false)]
        public bool AutoHeight
        {
            get
            {
                return this._AutoHeight;
            }
            set
            {
                this._AutoHeight = value;
            }
        }

        private LabelTextContactActionMode _ContactAction = LabelTextContactActionMode.Disable;
        /// <summary>
        /// Which element on the page the label takes its text from
        /// </summary>
        [DefaultValue(LabelTextContactActionMode.Disable)]
        public LabelTextContactActionMode ContactAction
        {
            get
            {
                return this._ContactAction;
            }
            set
            {
                this._ContactAction = value;
            }
        }

        private bool _EnabledTransprentEncrypt = false;
        /// <summary>
        /// Whether the text is stored with transparent encryption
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

        private string _LinkTextForContactAction = null;
        /// <summary>
        /// Text shown by the contact action
        /// </summary>
        [DefaultValue(null)]
        public string LinkTextForContactAction
        {
            get
            {
                return this._LinkTextForContactAction;
            }
            set
            {
                this._LinkTextForContactAction = value;
            }
        }

        private bool _Multiline = true;
        /// <summary>
        /// Whether the text may wrap
        /// </summary>
        [DefaultValue(true)]
        public bool Multiline
        {
            get
            {
                return this._Multiline;
            }
            set
            {
                this._Multiline = value;
            }
        }

        private int _ParagraphID = 0;
        /// <summary>
        /// Number of the paragraph the label stands for (directory labels)
        /// </summary>
        [Browsable(false)]
        public int ParagraphID
        {
            get
            {
                return this._ParagraphID;
            }
            set
            {
                this._ParagraphID = value;
            }
        }

        private string _AttachedText = null;
        /// <summary>
        /// Text attached after the label's text
        /// </summary>
        [DefaultValue(null)]
        public string AttachedText
        {
            get
            {
                return this._AttachedText;
            }
            set
            {
                this._AttachedText = value;
            }
        }

        private int _TitleStyleIndex = -1;
        /// <summary>
        /// Style of the title part
        /// </summary>
        [DefaultValue(-1)]
        public int TitleStyleIndex
        {
            get
            {
                return this._TitleStyleIndex;
            }
            set
            {
                this._TitleStyleIndex = value;
            }
        }

        private string _FormatString = null;
        /// <summary>
        /// Format of the shown value
        /// </summary>
        [DefaultValue(null)]
        public string FormatString
        {
            get
            {
                return this._FormatString;
            }
            set
            {
                this._FormatString = value;
            }
        }

        private string _Caption = null;
        /// <summary>
        /// Caption of the label
        /// </summary>
        [DefaultValue(null)]
        public string Caption
        {
            get
            {
                return this._Caption;
            }
            set
            {
                this._Caption = value;
            }
        }

        private string _DisplayFormat = null;
        /// <summary>
        /// Display format of the value
        /// </summary>
        [DefaultValue(null)]
        public string DisplayFormat
        {
            get
            {
                return this._DisplayFormat;
            }
            set
            {
                this._DisplayFormat = value;
            }
        }

        private int _PageIndex = 0;
        /// <summary>
        /// Page the label's text belongs to
        /// </summary>
        [DefaultValue(0)]
        public int PageIndex
        {
            get
            {
                return this._PageIndex;
            }
            set
            {
                this._PageIndex = value;
            }
        }

        private PageLabelTextList _PageTitleTexts = null;
        /// <summary>
        /// Texts the label shows on single pages
        /// </summary>
        [DefaultValue(null)]
        public PageLabelTextList PageTitleTexts
        {
            get
            {
                return this._PageTitleTexts;
            }
            set
            {
                this._PageTitleTexts = value;
            }
        }

        private RenraNia.Data.ValueFormater _ValueFormat = null;
        /// <summary>
        /// Format of the value
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Data.ValueFormater ValueFormat
        {
            get
            {
                return this._ValueFormat;
            }
            set
            {
                this._ValueFormat = value;
            }
        }

        private ElementZOrderStyle _ZOrderStyle = ElementZOrderStyle.Normal;
        /// <summary>
        /// Whether the label is drawn above or below the text
        /// </summary>
        [DefaultValue(ElementZOrderStyle.Normal)]
        public ElementZOrderStyle ZOrderStyle
        {
            get
            {
                return this._ZOrderStyle;
            }
            set
            {
                this._ZOrderStyle = value;
            }
        }

        private bool _AllowSelect = true;
        /// <summary>
        /// Whether the user may select the label
        /// </summary>
        [DefaultValue(true)]
        public bool AllowSelect
        {
            get
            {
                return this._AllowSelect;
            }
            set
            {
                this._AllowSelect = value;
            }
        }

        private bool _AllowUserEdit = true;
        /// <summary>
        /// Whether the user may edit the label
        /// </summary>
        [DefaultValue(true)]
        public bool AllowUserEdit
        {
            get
            {
                return this._AllowUserEdit;
            }
            set
            {
                this._AllowUserEdit = value;
            }
        }

        private int _ElementFlags = 0;
        /// <summary>
        /// Free flags of the label
        /// </summary>
        [DefaultValue(0)]
        public int ElementFlags
        {
            get
            {
                return this._ElementFlags;
            }
            set
            {
                this._ElementFlags = value;
            }
        }

        private float _OffsetX = 0;
        /// <summary>
        /// Horizontal offset of the label
        /// </summary>
        [DefaultValue(0f)]
        public float OffsetX
        {
            get
            {
                return this._OffsetX;
            }
            set
            {
                this._OffsetX = value;
            }
        }

        /// <summary>
        /// Text shown on a page: the page's own text when one is set, else the label's text
        /// </summary>
        public string GetDisplayText(int pageIndex)
        {
            if (this.PageTitleTexts != null && this.PageTitleTexts.Count > 0)
            {
                string text = this.PageTitleTexts.COM_GetPageLabel(pageIndex, false);
                if (text != null)
                {
                    return text;
                }
            }
            return this.Text;
        }

        /// <summary>Whether the user may delete the label</summary>
        public bool GetAllowDelete() { return this.Deleteable; }
        /// <summary>Whether the user may select the label</summary>
        public bool GetAllowSelect() { return this.AllowSelect; }
        /// <summary>Whether the user may edit the label</summary>
        public bool GetAllowUserEdit() { return this.AllowUserEdit; }
        /// <summary>Text attached after the label's text</summary>
        public string GetAttachedText() { return this.AttachedText; }
        /// <summary>Whether the label takes the height of its text</summary>
        public bool GetAutoHeight() { return this.AutoHeight; }
        /// <summary>Whether the label takes the size of its text</summary>
        public bool GetAutoSize() { return this.AutoSize; }
        /// <summary>Caption of the label</summary>
        public string GetCaption() { return this.Caption; }
        /// <summary>Which element on the page the label takes its text from</summary>
        public LabelTextContactActionMode GetContactAction() { return this.ContactAction; }
        /// <summary>Alignment of the text</summary>
        public RenraNia.Drawing.DCContentAlignment GetContentAlignment() { return this.Alignment; }
        /// <summary>Display format of the value</summary>
        public string GetDisplayFormat() { return this.DisplayFormat; }
        /// <summary>Free flags of the label</summary>
        public int GetElementFlags() { return this.ElementFlags; }
        /// <summary>Format of the shown value</summary>
        public string GetFormatString() { return this.FormatString; }
        /// <summary>Whether the text may wrap</summary>
        public bool GetMultiline() { return this.Multiline; }
        /// <summary>Name of the label</summary>
        public string GetName() { return this.Name; }
        /// <summary>Horizontal offset</summary>
        public float GetOffsetX() { return this.OffsetX; }
        /// <summary>Vertical offset</summary>
        public float GetOffsetY() { return this.OffsetY; }
        /// <summary>Page the label's text belongs to</summary>
        public int GetPageIndex() { return this.PageIndex; }
        /// <summary>Texts the label shows on single pages</summary>
        public PageLabelTextList GetPageTitleTexts() { return this.PageTitleTexts; }
        /// <summary>Style of the title part</summary>
        public int GetTitleStyleIndex() { return this.TitleStyleIndex; }
        /// <summary>Format of the value</summary>
        public RenraNia.Data.ValueFormater GetValueFormat() { return this.ValueFormat; }
        /// <summary>Whether the label is drawn above or below the text</summary>
        public ElementZOrderStyle GetZOrderStyle() { return this.ZOrderStyle; }

        /// <summary>Path of the bound data field</summary>
        public string GetBindingPath()
        {
            return this.ValueBinding == null ? null : this.ValueBinding.BindingPath;
        }

        /// <summary>Name of the bound data source</summary>
        public string GetDataSource()
        {
            return this.ValueBinding == null ? null : this.ValueBinding.DataSource;
        }

        /// <summary>Target frame of the label's link</summary>
        public string GetLinkTarget()
        {
            return this.LinkInfo == null ? null : this.LinkInfo.Target;
        }

        /// <summary>Address of the label's link</summary>
        public string GetLinkText()
        {
            return this.LinkInfo == null ? null : this.LinkInfo.Reference;
        }

        /// <summary>Expressions computing the label's properties</summary>
        public PropertyExpressionInfoList GetPropertyExpressions() { return this.PropertyExpressions; }
        /// <summary>Tool tip of the label</summary>
        public string GetToolTip() { return this.ToolTip; }
        /// <summary>Expression computing the label's value</summary>
        public string GetValueExpression() { return this.ValueExpression; }
        #region accessors the serializers use

        /// <summary>
        /// PropertyExpressions (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Writer.Dom.PropertyExpressionInfoList z0edk()
        {
            return this.PropertyExpressions;
        }

        /// <summary>
        /// Set JavaScriptForClick (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0fdk(string value)
        {
            this.JavaScriptForClick = value;
        }

        /// <summary>
        /// Set EmitDataFieldName (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(string value)
        {
            this.EmitDataFieldName = value;
        }

        /// <summary>
        /// Set ToolTip (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(string value)
        {
            this.ToolTip = value;
        }

        /// <summary>
        /// Set WebClientSelected (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(bool value)
        {
            this.WebClientSelected = value;
        }

        /// <summary>
        /// Set JavaScriptForDoubleClick (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(string value)
        {
            this.JavaScriptForDoubleClick = value;
        }

        /// <summary>
        /// Name (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0pdk()
        {
            return this.Name;
        }

        /// <summary>
        /// UserFlags (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0rdk()
        {
            return this.UserFlags;
        }

        /// <summary>
        /// ValueExpression (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0udk()
        {
            return this.ValueExpression;
        }

        /// <summary>
        /// EmitDataSource (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Writer.Data.DCEmitDataSource z0wdk()
        {
            return this.EmitDataSource;
        }

        /// <summary>
        /// Set EmitDataSource (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Data.DCEmitDataSource value)
        {
            this.EmitDataSource = value;
        }

        /// <summary>
        /// Set PropertyExpressions (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Dom.PropertyExpressionInfoList value)
        {
            this.PropertyExpressions = value;
        }

        /// <summary>
        /// Set ValueBinding (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(XDataBinding value)
        {
            this.ValueBinding = value;
        }
        #endregion accessors the serializers use

    }
}
