using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using zzz;

namespace RenraNia.Writer
{
    /// <summary>
    /// 文档视图选项
    /// The settings, their types and defaults are those the option readers and writers of
    /// zzz (binary, JSON) store. Settings whose names the code does not give are kept as
    /// fields reached through their accessor methods.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class DocumentViewOptions : ICloneable
    {
        public DocumentViewOptions()
        {
        }

        private string _TagColorForModifiedFieldValue;
        [DefaultValue(null)]
        public string TagColorForModifiedFieldValue
        {
            get { return this._TagColorForModifiedFieldValue; }
            set { this._TagColorForModifiedFieldValue = value; }
        }

        private string _TagColorForNormalFieldValue;
        [DefaultValue(null)]
        public string TagColorForNormalFieldValue
        {
            get { return this._TagColorForNormalFieldValue; }
            set { this._TagColorForNormalFieldValue = value; }
        }

        private string _TagColorForReadonlyFieldValue;
        [DefaultValue(null)]
        public string TagColorForReadonlyFieldValue
        {
            get { return this._TagColorForReadonlyFieldValue; }
            set { this._TagColorForReadonlyFieldValue = value; }
        }

        private string _TagColorForValueInvalidateFieldValue;
        [DefaultValue(null)]
        public string TagColorForValueInvalidateFieldValue
        {
            get { return this._TagColorForValueInvalidateFieldValue; }
            set { this._TagColorForValueInvalidateFieldValue = value; }
        }

        private EnableState _DefaultInputFieldHighlight = (EnableState)NewTextHighlightMode.Line;
        [DefaultValue((EnableState)NewTextHighlightMode.Line)]
        public EnableState DefaultInputFieldHighlight
        {
            get { return this._DefaultInputFieldHighlight; }
            set { this._DefaultInputFieldHighlight = value; }
        }

        private string _DropdownListFontName;
        [DefaultValue(null)]
        public string DropdownListFontName
        {
            get { return this._DropdownListFontName; }
            set { this._DropdownListFontName = value; }
        }

        private float _DropdownListFontSize = 0.0f;
        [DefaultValue(0.0f)]
        public float DropdownListFontSize
        {
            get { return this._DropdownListFontSize; }
            set { this._DropdownListFontSize = value; }
        }

        private float _EmphasisMarkSize = 10;
        [DefaultValue(10)]
        public float EmphasisMarkSize
        {
            get { return this._EmphasisMarkSize; }
            set { this._EmphasisMarkSize = value; }
        }
        internal float z0qdk() { return this._EmphasisMarkSize; }

        private string _FieldTextPrintColorValue;
        [DefaultValue(null)]
        public string FieldTextPrintColorValue
        {
            get { return this._FieldTextPrintColorValue; }
            set { this._FieldTextPrintColorValue = value; }
        }

        private string _MaskColorForJumpPrintValue;
        [DefaultValue(null)]
        public string MaskColorForJumpPrintValue
        {
            get { return this._MaskColorForJumpPrintValue; }
            set { this._MaskColorForJumpPrintValue = value; }
        }

        private string _NoneBorderColorValue;
        [DefaultValue(null)]
        public string NoneBorderColorValue
        {
            get { return this._NoneBorderColorValue; }
            set { this._NoneBorderColorValue = value; }
        }

        private string _NormalFieldBorderColorValue;
        [DefaultValue(null)]
        public string NormalFieldBorderColorValue
        {
            get { return this._NormalFieldBorderColorValue; }
            set { this._NormalFieldBorderColorValue = value; }
        }

        private SelectionHighlightStyle _SelectionHighlight = (SelectionHighlightStyle)DocumentSelectionHighlight.HighlightFillRect;
        [DefaultValue((SelectionHighlightStyle)DocumentSelectionHighlight.HighlightFillRect)]
        public SelectionHighlightStyle SelectionHighlight
        {
            get { return this._SelectionHighlight; }
            set { this._SelectionHighlight = value; }
        }

        private bool _ShowBackgroundCellID = false;
        [DefaultValue(false)]
        public bool ShowBackgroundCellID
        {
            get { return this._ShowBackgroundCellID; }
            set { this._ShowBackgroundCellID = value; }
        }

        private bool _ShowCellNoneBorder = true;
        [DefaultValue(true)]
        public bool ShowCellNoneBorder
        {
            get { return this._ShowCellNoneBorder; }
            set { this._ShowCellNoneBorder = value; }
        }
        internal bool z0pdk() { return this._ShowCellNoneBorder; }

        private bool _ShowExpressionFlag = true;
        [DefaultValue(true)]
        public bool ShowExpressionFlag
        {
            get { return this._ShowExpressionFlag; }
            set { this._ShowExpressionFlag = value; }
        }

        private DCAdornTextVisibility _AdornTextVisibility = 0;
        [DefaultValue((DCAdornTextVisibility)0)]
        public DCAdornTextVisibility AdornTextVisibility
        {
            get { return this._AdornTextVisibility; }
            set { this._AdornTextVisibility = value; }
        }
        internal DCAdornTextVisibility z0jdk() { return this._AdornTextVisibility; }

        private bool _AutoZoomDropdownListFontSize = true;
        [DefaultValue(true)]
        public bool AutoZoomDropdownListFontSize
        {
            get { return this._AutoZoomDropdownListFontSize; }
            set { this._AutoZoomDropdownListFontSize = value; }
        }

        private bool _BothBlackWhenPrint = false;
        [DefaultValue(false)]
        public bool BothBlackWhenPrint
        {
            get { return this._BothBlackWhenPrint; }
            set { this._BothBlackWhenPrint = value; }
        }
        internal bool z0idk() { return this._BothBlackWhenPrint; }

        private string _NewInputContentUnderlineColorValue;
        [DefaultValue(null)]
        public string NewInputContentUnderlineColorValue
        {
            get { return this._NewInputContentUnderlineColorValue; }
            set { this._NewInputContentUnderlineColorValue = value; }
        }

        private float _TabWidth = 150f;
        /// <summary>
        /// 制表位间距, in document units (1/300 inch): tabs stop at every multiple of it.
        /// </summary>
        [DefaultValue(150f)]
        public float TabWidth
        {
            get { return this._TabWidth; }
            set { this._TabWidth = value; }
        }

        private bool _OldWhitespaceWidth = false;
        [DefaultValue(false)]
        public bool OldWhitespaceWidth
        {
            get { return this._OldWhitespaceWidth; }
            set { this._OldWhitespaceWidth = value; }
        }

        private int _PageMarginLineLength = 30;
        [DefaultValue(30)]
        public int PageMarginLineLength
        {
            get { return this._PageMarginLineLength; }
            set { this._PageMarginLineLength = value; }
        }
        internal int z0edk() { return this._PageMarginLineLength; }

        private bool _Setting1 = false;
        /// <summary>
        /// 保留背景文字的空间: input fields keep the space of their background text where it is not
        /// drawn (stored under key 4568993118052857492).
        /// </summary>
        [DefaultValue(false)]
        public bool KeepBackgroundTextSpace
        {
            get { return this._Setting1; }
            set { this._Setting1 = value; }
        }
        internal bool z0hdk() { return this._Setting1; }
        internal void z0ldk(bool value) { this._Setting1 = value; }

        private bool _UseLanguage2 = false;
        [DefaultValue(false)]
        public bool UseLanguage2
        {
            get { return this._UseLanguage2; }
            set { this._UseLanguage2 = value; }
        }

        private string _AdornTextBackColorValue;
        [DefaultValue(null)]
        public string AdornTextBackColorValue
        {
            get { return this._AdornTextBackColorValue; }
            set { this._AdornTextBackColorValue = value; }
        }

        private string _BackgroundTextColorValue;
        [DefaultValue(null)]
        public string BackgroundTextColorValue
        {
            get { return this._BackgroundTextColorValue; }
            set { this._BackgroundTextColorValue = value; }
        }

        private string _DefaultInputFieldTextColorValue;
        [DefaultValue(null)]
        public string DefaultInputFieldTextColorValue
        {
            get { return this._DefaultInputFieldTextColorValue; }
            set { this._DefaultInputFieldTextColorValue = value; }
        }

        private string _ProtectedContentBackColorValue;
        [DefaultValue(null)]
        public string ProtectedContentBackColorValue
        {
            get { return this._ProtectedContentBackColorValue; }
            set { this._ProtectedContentBackColorValue = value; }
        }

        private string _ReadonlyFieldBackColorValue;
        [DefaultValue(null)]
        public string ReadonlyFieldBackColorValue
        {
            get { return this._ReadonlyFieldBackColorValue; }
            set { this._ReadonlyFieldBackColorValue = value; }
        }

        private string _ReadonlyFieldBorderColorValue;
        [DefaultValue(null)]
        public string ReadonlyFieldBorderColorValue
        {
            get { return this._ReadonlyFieldBorderColorValue; }
            set { this._ReadonlyFieldBorderColorValue = value; }
        }

        private string _SelectionHightlightMaskColorValue;
        [DefaultValue(null)]
        public string SelectionHightlightMaskColorValue
        {
            get { return this._SelectionHightlightMaskColorValue; }
            set { this._SelectionHightlightMaskColorValue = value; }
        }

        private string _DefaultLineColorForImageEditorValue;
        [DefaultValue(null)]
        public string DefaultLineColorForImageEditorValue
        {
            get { return this._DefaultLineColorForImageEditorValue; }
            set { this._DefaultLineColorForImageEditorValue = value; }
        }

        private string _FieldBackColorValue;
        [DefaultValue(null)]
        public string FieldBackColorValue
        {
            get { return this._FieldBackColorValue; }
            set { this._FieldBackColorValue = value; }
        }

        private string _FieldBorderColorValue;
        [DefaultValue(null)]
        public string FieldBorderColorValue
        {
            get { return this._FieldBorderColorValue; }
            set { this._FieldBorderColorValue = value; }
        }

        private string _FieldFocusedBackColorValue;
        [DefaultValue(null)]
        public string FieldFocusedBackColorValue
        {
            get { return this._FieldFocusedBackColorValue; }
            set { this._FieldFocusedBackColorValue = value; }
        }

        private bool _EnableEncryptView = true;
        [DefaultValue(true)]
        public bool EnableEncryptView
        {
            get { return this._EnableEncryptView; }
            set { this._EnableEncryptView = value; }
        }

        private bool _EnableFieldTextColor = false;
        [DefaultValue(false)]
        public bool EnableFieldTextColor
        {
            get { return this._EnableFieldTextColor; }
            set { this._EnableFieldTextColor = value; }
        }

        private bool _EnableRightToLeft = true;
        [DefaultValue(true)]
        public bool EnableRightToLeft
        {
            get { return this._EnableRightToLeft; }
            set { this._EnableRightToLeft = value; }
        }

        private int _ExtInfoPixelWidth = 600;
        [DefaultValue(600)]
        public int ExtInfoPixelWidth
        {
            get { return this._ExtInfoPixelWidth; }
            set { this._ExtInfoPixelWidth = value; }
        }

        private string _CommentDateFormatString;
        [DefaultValue(null)]
        public string CommentDateFormatString
        {
            get { return this._CommentDateFormatString; }
            set { this._CommentDateFormatString = value; }
        }
        internal string z0ldk() { return this._CommentDateFormatString; }

        private string _CommentFontName;
        [DefaultValue(null)]
        public string CommentFontName
        {
            get { return this._CommentFontName; }
            set { this._CommentFontName = value; }
        }
        internal string z0ddk() { return this._CommentFontName; }

        private float _CommentFontSize = 10.0f;
        [DefaultValue(10.0f)]
        public float CommentFontSize
        {
            get { return this._CommentFontSize; }
            set { this._CommentFontSize = value; }
        }

        private InputFieldAdornTextType _DefaultAdornTextType = (InputFieldAdornTextType)DefaultInputFieldValueAlignment.Center;
        [DefaultValue((InputFieldAdornTextType)DefaultInputFieldValueAlignment.Center)]
        public InputFieldAdornTextType DefaultAdornTextType
        {
            get { return this._DefaultAdornTextType; }
            set { this._DefaultAdornTextType = value; }
        }
        internal InputFieldAdornTextType z0udk() { return this._DefaultAdornTextType; }

        private bool _ShowFieldBorderElement = true;
        [DefaultValue(true)]
        public bool ShowFieldBorderElement
        {
            get { return this._ShowFieldBorderElement; }
            set { this._ShowFieldBorderElement = value; }
        }
        internal bool z0sdk() { return this._ShowFieldBorderElement; }

        private bool _ShowFieldBorderTextInTheMiddle = false;
        [DefaultValue(false)]
        public bool ShowFieldBorderTextInTheMiddle
        {
            get { return this._ShowFieldBorderTextInTheMiddle; }
            set { this._ShowFieldBorderTextInTheMiddle = value; }
        }

        private bool _ShowFormButton = false;
        [DefaultValue(false)]
        public bool ShowFormButton
        {
            get { return this._ShowFormButton; }
            set { this._ShowFormButton = value; }
        }
        internal bool z0kdk() { return this._ShowFormButton; }

        private bool _ShowGlobalGridLineInTableAndSection = true;
        [DefaultValue(true)]
        public bool ShowGlobalGridLineInTableAndSection
        {
            get { return this._ShowGlobalGridLineInTableAndSection; }
            set { this._ShowGlobalGridLineInTableAndSection = value; }
        }

        private float _FieldBorderElementPixelWidth = 1.0f;
        [DefaultValue(1.0f)]
        public float FieldBorderElementPixelWidth
        {
            get { return this._FieldBorderElementPixelWidth; }
            set { this._FieldBorderElementPixelWidth = value; }
        }
        internal float z0adk() { return this._FieldBorderElementPixelWidth; }

        private DCRenderVisibility _FieldBorderPrintVisibility = 0;
        [DefaultValue((DCRenderVisibility)0)]
        public DCRenderVisibility FieldBorderPrintVisibility
        {
            get { return this._FieldBorderPrintVisibility; }
            set { this._FieldBorderPrintVisibility = value; }
        }

        private SmoothingMode _GraphicsSmoothingMode = (SmoothingMode)3;
        [DefaultValue((SmoothingMode)3)]
        public SmoothingMode GraphicsSmoothingMode
        {
            get { return this._GraphicsSmoothingMode; }
            set { this._GraphicsSmoothingMode = value; }
        }

        private float _HeaderBottomLineWidth = 1.0f;
        [DefaultValue(1.0f)]
        public float HeaderBottomLineWidth
        {
            get { return this._HeaderBottomLineWidth; }
            set { this._HeaderBottomLineWidth = value; }
        }
        internal float z0odk() { return this._HeaderBottomLineWidth; }

        private float _SpecifyExtenGridLineStep = 0.0f;
        [DefaultValue(0.0f)]
        public float SpecifyExtenGridLineStep
        {
            get { return this._SpecifyExtenGridLineStep; }
            set { this._SpecifyExtenGridLineStep = value; }
        }

        private bool _SupportUG = false;
        [DefaultValue(false)]
        public bool SupportUG
        {
            get { return this._SupportUG; }
            set { this._SupportUG = value; }
        }

        private RenderVisibility _TableCellBorderVisibility = (RenderVisibility)7;
        [DefaultValue((RenderVisibility)7)]
        public RenderVisibility TableCellBorderVisibility
        {
            get { return this._TableCellBorderVisibility; }
            set { this._TableCellBorderVisibility = value; }
        }

        private TextRenderingHint _TextRenderStyle = (TextRenderingHint)5;
        [DefaultValue((TextRenderingHint)5)]
        public TextRenderingHint TextRenderStyle
        {
            get { return this._TextRenderStyle; }
            set { this._TextRenderStyle = value; }
        }

        private bool _ShowGrayMaskOverDisableContentParty = true;
        [DefaultValue(true)]
        public bool ShowGrayMaskOverDisableContentParty
        {
            get { return this._ShowGrayMaskOverDisableContentParty; }
            set { this._ShowGrayMaskOverDisableContentParty = value; }
        }

        private bool _ShowHeaderBottomLine = true;
        [DefaultValue(true)]
        public bool ShowHeaderBottomLine
        {
            get { return this._ShowHeaderBottomLine; }
            set { this._ShowHeaderBottomLine = value; }
        }
        internal bool z0ndk() { return this._ShowHeaderBottomLine; }

        private bool _ShowInputFieldStateTag = false;
        [DefaultValue(false)]
        public bool ShowInputFieldStateTag
        {
            get { return this._ShowInputFieldStateTag; }
            set { this._ShowInputFieldStateTag = value; }
        }
        internal bool z0fdk() { return this._ShowInputFieldStateTag; }

        private bool _ShowLineNumber = false;
        [DefaultValue(false)]
        public bool ShowLineNumber
        {
            get { return this._ShowLineNumber; }
            set { this._ShowLineNumber = value; }
        }

        private string _FieldHoverBackColorValue;
        [DefaultValue(null)]
        public string FieldHoverBackColorValue
        {
            get { return this._FieldHoverBackColorValue; }
            set { this._FieldHoverBackColorValue = value; }
        }

        private string _FieldInvalidateValueBackColorValue;
        [DefaultValue(null)]
        public string FieldInvalidateValueBackColorValue
        {
            get { return this._FieldInvalidateValueBackColorValue; }
            set { this._FieldInvalidateValueBackColorValue = value; }
        }

        private string _FieldInvalidateValueForeColorValue;
        [DefaultValue(null)]
        public string FieldInvalidateValueForeColorValue
        {
            get { return this._FieldInvalidateValueForeColorValue; }
            set { this._FieldInvalidateValueForeColorValue = value; }
        }

        private string _FieldTextColorValue;
        [DefaultValue(null)]
        public string FieldTextColorValue
        {
            get { return this._FieldTextColorValue; }
            set { this._FieldTextColorValue = value; }
        }

        private bool _HiddenFieldBorderWhenLostFocus = true;
        [DefaultValue(true)]
        public bool HiddenFieldBorderWhenLostFocus
        {
            get { return this._HiddenFieldBorderWhenLostFocus; }
            set { this._HiddenFieldBorderWhenLostFocus = value; }
        }

        private bool _HiddenTableBorderJumpPrintPage = false;
        [DefaultValue(false)]
        public bool HiddenTableBorderJumpPrintPage
        {
            get { return this._HiddenTableBorderJumpPrintPage; }
            set { this._HiddenTableBorderJumpPrintPage = value; }
        }

        private bool _HighlightProtectedContent = false;
        [DefaultValue(false)]
        public bool HighlightProtectedContent
        {
            get { return this._HighlightProtectedContent; }
            set { this._HighlightProtectedContent = value; }
        }

        private bool _IgnoreFieldBorderWhenPrint = true;
        [DefaultValue(true)]
        public bool IgnoreFieldBorderWhenPrint
        {
            get { return this._IgnoreFieldBorderWhenPrint; }
            set { this._IgnoreFieldBorderWhenPrint = value; }
        }
        internal bool z0tdk() { return this._IgnoreFieldBorderWhenPrint; }

        private bool _ShowPageBreak = false;
        [DefaultValue(false)]
        public bool ShowPageBreak
        {
            get { return this._ShowPageBreak; }
            set { this._ShowPageBreak = value; }
        }

        private bool _ShowPageLine = true;
        [DefaultValue(true)]
        public bool ShowPageLine
        {
            get { return this._ShowPageLine; }
            set { this._ShowPageLine = value; }
        }

        private bool _ShowParagraphFlag = true;
        [DefaultValue(true)]
        public bool ShowParagraphFlag
        {
            get { return this._ShowParagraphFlag; }
            set { this._ShowParagraphFlag = value; }
        }

        private bool _ShowRedErrorMessageForPaint = true;
        [DefaultValue(true)]
        public bool ShowRedErrorMessageForPaint
        {
            get { return this._ShowRedErrorMessageForPaint; }
            set { this._ShowRedErrorMessageForPaint = value; }
        }

        private string _UnEditableFieldBorderColorValue;
        [DefaultValue(null)]
        public string UnEditableFieldBorderColorValue
        {
            get { return this._UnEditableFieldBorderColorValue; }
            set { this._UnEditableFieldBorderColorValue = value; }
        }

        private InterpolationMode _ImageInterpolationMode = (InterpolationMode)2;
        [DefaultValue((InterpolationMode)2)]
        public InterpolationMode ImageInterpolationMode
        {
            get { return this._ImageInterpolationMode; }
            set { this._ImageInterpolationMode = value; }
        }

        private ContentLayoutDirectionStyle _LayoutDirection = (ContentLayoutDirectionStyle)1;
        [DefaultValue((ContentLayoutDirectionStyle)1)]
        public ContentLayoutDirectionStyle LayoutDirection
        {
            get { return this._LayoutDirection; }
            set { this._LayoutDirection = value; }
        }

        private float _MinTableColumnWidth = 50.0f;
        [DefaultValue(50.0f)]
        public float MinTableColumnWidth
        {
            get { return this._MinTableColumnWidth; }
            set { this._MinTableColumnWidth = value; }
        }
        internal float z0zfk() { return this._MinTableColumnWidth; }

        private System.Drawing.Color _NewInputContentUnderlineColor = System.Drawing.Color.FromArgb(16777215);
        public System.Drawing.Color NewInputContentUnderlineColor
        {
            get { return this._NewInputContentUnderlineColor; }
            set { this._NewInputContentUnderlineColor = value; }
        }

        private bool _Setting2 = false;
        /// <summary>
        /// 打印背景文字: the background texts of input fields are drawn when printing and in print
        /// preview (stored under key -7608177133807874467).
        /// </summary>
        [DefaultValue(false)]
        public bool PrintBackgroundText
        {
            get { return this._Setting2; }
            set { this._Setting2 = value; }
        }
        internal bool z0gdk() { return this._Setting2; }
        internal void z0zfk(bool value) { this._Setting2 = value; }

        private bool _PrintImageAltText = false;
        [DefaultValue(false)]
        public bool PrintImageAltText
        {
            get { return this._PrintImageAltText; }
            set { this._PrintImageAltText = value; }
        }

        private bool _RichTextBoxCompatibility = false;
        [DefaultValue(false)]
        public bool RichTextBoxCompatibility
        {
            get { return this._RichTextBoxCompatibility; }
            set { this._RichTextBoxCompatibility = value; }
        }

        private RenderVisibility _SectionBorderVisibility = (RenderVisibility)7;
        [DefaultValue((RenderVisibility)7)]
        public RenderVisibility SectionBorderVisibility
        {
            get { return this._SectionBorderVisibility; }
            set { this._SectionBorderVisibility = value; }
        }

        /// <summary>
        /// A copy with the same settings.
        /// </summary>
        public DocumentViewOptions Clone()
        {
            return (DocumentViewOptions)this.MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }

        /// <summary>
        /// The colour kept as text in BackgroundTextColorValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color BackgroundTextColor
        {
            get { return XmlSerializeHelper.StringToColor(this.BackgroundTextColorValue, Color.Empty); }
            set { this.BackgroundTextColorValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in FieldBorderColorValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color FieldBorderColor
        {
            get { return XmlSerializeHelper.StringToColor(this.FieldBorderColorValue, Color.Empty); }
            set { this.FieldBorderColorValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in FieldInvalidateValueBackColorValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color FieldInvalidateValueBackColor
        {
            get { return XmlSerializeHelper.StringToColor(this.FieldInvalidateValueBackColorValue, Color.Empty); }
            set { this.FieldInvalidateValueBackColorValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in FieldInvalidateValueForeColorValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color FieldInvalidateValueForeColor
        {
            get { return XmlSerializeHelper.StringToColor(this.FieldInvalidateValueForeColorValue, Color.Empty); }
            set { this.FieldInvalidateValueForeColorValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in NormalFieldBorderColorValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color NormalFieldBorderColor
        {
            get { return XmlSerializeHelper.StringToColor(this.NormalFieldBorderColorValue, Color.Empty); }
            set { this.NormalFieldBorderColorValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in ReadonlyFieldBackColorValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color ReadonlyFieldBackColor
        {
            get { return XmlSerializeHelper.StringToColor(this.ReadonlyFieldBackColorValue, Color.Empty); }
            set { this.ReadonlyFieldBackColorValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in ReadonlyFieldBorderColorValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color ReadonlyFieldBorderColor
        {
            get { return XmlSerializeHelper.StringToColor(this.ReadonlyFieldBorderColorValue, Color.Empty); }
            set { this.ReadonlyFieldBorderColorValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in TagColorForModifiedFieldValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color TagColorForModifiedField
        {
            get { return XmlSerializeHelper.StringToColor(this.TagColorForModifiedFieldValue, Color.Empty); }
            set { this.TagColorForModifiedFieldValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in TagColorForNormalFieldValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color TagColorForNormalField
        {
            get { return XmlSerializeHelper.StringToColor(this.TagColorForNormalFieldValue, Color.Empty); }
            set { this.TagColorForNormalFieldValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in TagColorForReadonlyFieldValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color TagColorForReadonlyField
        {
            get { return XmlSerializeHelper.StringToColor(this.TagColorForReadonlyFieldValue, Color.Empty); }
            set { this.TagColorForReadonlyFieldValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in TagColorForValueInvalidateFieldValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color TagColorForValueInvalidateField
        {
            get { return XmlSerializeHelper.StringToColor(this.TagColorForValueInvalidateFieldValue, Color.Empty); }
            set { this.TagColorForValueInvalidateFieldValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in UnEditableFieldBorderColorValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color UnEditableFieldBorderColor
        {
            get { return XmlSerializeHelper.StringToColor(this.UnEditableFieldBorderColorValue, Color.Empty); }
            set { this.UnEditableFieldBorderColorValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        private AdornTextDisplayMode _AdornTextDisplayMode = AdornTextDisplayMode.All;

        /// <summary>
        /// Which input fields show their adorn text. Not stored with the options.
        /// </summary>
        public AdornTextDisplayMode AdornTextDisplayMode
        {
            get { return this._AdornTextDisplayMode; }
            set { this._AdornTextDisplayMode = value; }
        }

        /// <summary>
        /// Field border text is left out of printing. Not stored with the options.
        /// </summary>
        [DefaultValue(false)]
        public bool HideFieldBorderTextWhenPrint { get; set; }

        /// <summary>
        /// Input fields draw their drop-down button. Not stored with the options.
        /// </summary>
        [DefaultValue(true)]
        public bool RenderInputFieldButton { get; set; } = true;

        /// <summary>
        /// Grid lines are shown in the editor. Not stored with the options.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowGridLine { get; set; }

        /// <summary>
        /// 打印网格线
        /// </summary>
        [DefaultValue(false)]
        public bool PrintGridLine { get; set; }

        /// <summary>
        /// 为网页输出而绘制
        /// </summary>
        [DefaultValue(false)]
        public bool RenderForWeb { get; set; }

        private bool _DebugFlag = false;
        private bool _PageOptionFlag = false;

        internal void SetDebugFlag(bool value) { this._DebugFlag = value; }
        internal bool GetDebugFlag() { return this._DebugFlag; }
        internal void SetPageOptionFlag(bool value) { this._PageOptionFlag = value; }
        internal bool GetPageOptionFlag() { return this._PageOptionFlag; }
    }
}
