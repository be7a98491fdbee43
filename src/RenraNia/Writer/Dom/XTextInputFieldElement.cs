using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Writer.Expression;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Input field: a field the user types into or chooses a value for.
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XInputField")]
    public partial class XTextInputFieldElement : XTextInputFieldElementBase
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextInputFieldElement()
        {
        }

        private InputFieldAdornTextType _AdornTextType = InputFieldAdornTextType.Default;
        /// <summary>
        /// Kind of the adorn text shown beside the field
        /// </summary>
        [DefaultValue(InputFieldAdornTextType.Default)]
        public InputFieldAdornTextType AdornTextType
        {
            get
            {
                return this._AdornTextType;
            }
            set
            {
                this._AdornTextType = value;
            }
        }

        private bool _AllowUserInput = true;
        /// <summary>
        /// Whether the user may type into the field
        /// </summary>
        [DefaultValue(true)]
        public bool AllowUserInput
        {
            get
            {
                return this._AllowUserInput;
            }
            set
            {
                this._AllowUserInput = value;
            }
        }

        private DCBooleanValueHasDefault _AutoExitEditMode = DCBooleanValueHasDefault.Default;
        /// <summary>
        /// Whether the editor leaves edit mode after a value was chosen
        /// </summary>
        [DefaultValue(DCBooleanValueHasDefault.Default)]
        public DCBooleanValueHasDefault AutoExitEditMode
        {
            get
            {
                return this._AutoExitEditMode;
            }
            set
            {
                this._AutoExitEditMode = value;
            }
        }

        private bool _AutoSize = false;
        /// <summary>
        /// Whether the field takes the size of its content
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

        private string _CustomAdornText = null;
        /// <summary>
        /// Adorn text set by the user
        /// </summary>
        [DefaultValue(null)]
        public string CustomAdornText
        {
            get
            {
                return this._CustomAdornText;
            }
            set
            {
                this._CustomAdornText = value;
            }
        }

        private string _CustomValueEditorTypeName = null;
        /// <summary>
        /// Type name of a custom value editor
        /// </summary>
        [DefaultValue(null)]
        public string CustomValueEditorTypeName
        {
            get
            {
                return this._CustomValueEditorTypeName;
            }
            set
            {
                this._CustomValueEditorTypeName = value;
            }
        }

        private string _DefaultSelectedIndexs = null;
        /// <summary>
        /// Indexes of the list items selected by default, comma separated
        /// </summary>
        [DefaultValue(null)]
        public string DefaultSelectedIndexs
        {
            get
            {
                return this._DefaultSelectedIndexs;
            }
            set
            {
                this._DefaultSelectedIndexs = value;
            }
        }

        private DCDefaultValueType _DefaultValueType = DCDefaultValueType.None;
        /// <summary>
        /// How the default value is computed
        /// </summary>
        [DefaultValue(DCDefaultValueType.None)]
        public DCDefaultValueType DefaultValueType
        {
            get
            {
                return this._DefaultValueType;
            }
            set
            {
                this._DefaultValueType = value;
            }
        }

        private string _Description = null;
        /// <summary>
        /// Description of the field
        /// </summary>
        [DefaultValue(null)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }

        private string _DisplayText = null;
        /// <summary>
        /// Text shown in place of the value
        /// </summary>
        [DefaultValue(null)]
        public string DisplayText
        {
            get
            {
                return this._DisplayText;
            }
            set
            {
                this._DisplayText = value;
            }
        }

        private bool _Editable = true;
        /// <summary>
        /// Whether the field may be edited at all
        /// </summary>
        [DefaultValue(true)]
        public bool Editable
        {
            get
            {
                return this._Editable;
            }
            set
            {
                this._Editable = value;
            }
        }

        private ValueEditorActiveMode _EditorActiveMode = ValueEditorActiveMode.Default;
        /// <summary>
        /// When the value editor opens
        /// </summary>
        [DefaultValue(ValueEditorActiveMode.Default)]
        public ValueEditorActiveMode EditorActiveMode
        {
            get
            {
                return this._EditorActiveMode;
            }
            set
            {
                this._EditorActiveMode = value;
            }
        }

        private string _EditorControlTypeName = null;
        /// <summary>
        /// Type name of the editor control
        /// </summary>
        [DefaultValue(null)]
        public string EditorControlTypeName
        {
            get
            {
                return this._EditorControlTypeName;
            }
            set
            {
                this._EditorControlTypeName = value;
            }
        }

        private bool _EnableFieldTextColor = false;
        /// <summary>
        /// Whether the field's text colour is used
        /// </summary>
        [DefaultValue(false)]
        public bool EnableFieldTextColor
        {
            get
            {
                return this._EnableFieldTextColor;
            }
            set
            {
                this._EnableFieldTextColor = value;
            }
        }

        private bool _EnableLastSelectedListItems = false;
        /// <summary>
        /// Whether the last selected list items are remembered
        /// </summary>
        [DefaultValue(false)]
        public bool EnableLastSelectedListItems
        {
            get
            {
                return this._EnableLastSelectedListItems;
            }
            set
            {
                this._EnableLastSelectedListItems = value;
            }
        }

        private bool _EnableUserEditInnerValue = true;
        /// <summary>
        /// Whether the user may edit the inner value
        /// </summary>
        [DefaultValue(true)]
        public bool EnableUserEditInnerValue
        {
            get
            {
                return this._EnableUserEditInnerValue;
            }
            set
            {
                this._EnableUserEditInnerValue = value;
            }
        }

        private bool _EnableValueEditor = false;
        /// <summary>
        /// Whether a value editor is offered
        /// </summary>
        [DefaultValue(false)]
        public bool EnableValueEditor
        {
            get
            {
                return this._EnableValueEditor;
            }
            set
            {
                this._EnableValueEditor = value;
            }
        }

        private bool _EnabledTransprentEncrypt = false;
        /// <summary>
        /// Whether the value is stored with transparent encryption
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

        private string _EventTemplateName = null;
        /// <summary>
        /// Name of the event template the field uses
        /// </summary>
        [DefaultValue(null)]
        public string EventTemplateName
        {
            get
            {
                return this._EventTemplateName;
            }
            set
            {
                this._EventTemplateName = value;
            }
        }

        private string _FieldName = null;
        /// <summary>
        /// Name of the data field
        /// </summary>
        [DefaultValue(null)]
        public string FieldName
        {
            get
            {
                return this._FieldName;
            }
            set
            {
                this._FieldName = value;
            }
        }

        private RenraNia.Drawing.FormButtonStyle _FormButtonStyle = RenraNia.Drawing.FormButtonStyle.Default;
        /// <summary>
        /// Style of the drop-down button
        /// </summary>
        [DefaultValue(RenraNia.Drawing.FormButtonStyle.Default)]
        public RenraNia.Drawing.FormButtonStyle FormButtonStyle
        {
            get
            {
                return this._FormButtonStyle;
            }
            set
            {
                this._FormButtonStyle = value;
            }
        }

        private RenraNia.Writer.Data.ListItemCollection _LastSelectedListItems = null;
        /// <summary>
        /// List items the user selected last
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Writer.Data.ListItemCollection LastSelectedListItems
        {
            get
            {
                return this._LastSelectedListItems;
            }
            set
            {
                this._LastSelectedListItems = value;
            }
        }

        private RenraNia.Writer.Data.LinkListBindingInfo _LinkListBinding = null;
        /// <summary>
        /// Binding of a linked list
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Writer.Data.LinkListBindingInfo LinkListBinding
        {
            get
            {
                return this._LinkListBinding;
            }
            set
            {
                this._LinkListBinding = value;
            }
        }

        private int _MinLength = 0;
        /// <summary>
        /// Shortest text the field accepts
        /// </summary>
        [DefaultValue(0)]
        public int MinLength
        {
            get
            {
                return this._MinLength;
            }
            set
            {
                this._MinLength = value;
            }
        }

        private DCBooleanValue _PrintBackgroundText = DCBooleanValue.Inherit;
        /// <summary>
        /// Whether the background text is printed
        /// </summary>
        [DefaultValue(DCBooleanValue.Inherit)]
        public DCBooleanValue PrintBackgroundText
        {
            get
            {
                return this._PrintBackgroundText;
            }
            set
            {
                this._PrintBackgroundText = value;
            }
        }

        private bool _Printable = true;
        /// <summary>
        /// Whether the field is printed
        /// </summary>
        [DefaultValue(true)]
        public bool Printable
        {
            get
            {
                return this._Printable;
            }
            set
            {
                this._Printable = value;
            }
        }

        private int _SelectedIndex = -1;
        /// <summary>
        /// Index of the selected list item
        /// </summary>
        [DefaultValue(-1)]
        public int SelectedIndex
        {
            get
            {
                return this._SelectedIndex;
            }
            set
            {
                this._SelectedIndex = value;
            }
        }

        private bool _ShowBorderElement = true;
        /// <summary>
        /// Whether the border elements are shown
        /// </summary>
        [DefaultValue(true)]
        public bool ShowBorderElement
        {
            get
            {
                return this._ShowBorderElement;
            }
            set
            {
                this._ShowBorderElement = value;
            }
        }

        private DCBooleanValue _ShowFormButton = DCBooleanValue.Inherit;
        /// <summary>
        /// Whether the drop-down button is shown
        /// </summary>
        [DefaultValue(DCBooleanValue.Inherit)]
        public DCBooleanValue ShowFormButton
        {
            get
            {
                return this._ShowFormButton;
            }
            set
            {
                this._ShowFormButton = value;
            }
        }

        private DCBooleanValue _ShowInputFieldStateTag = DCBooleanValue.Inherit;
        /// <summary>
        /// Whether the state tag is shown
        /// </summary>
        [DefaultValue(DCBooleanValue.Inherit)]
        public DCBooleanValue ShowInputFieldStateTag
        {
            get
            {
                return this._ShowInputFieldStateTag;
            }
            set
            {
                this._ShowInputFieldStateTag = value;
            }
        }

        private string _SourceFieldName = null;
        /// <summary>
        /// Name of the source field
        /// </summary>
        [DefaultValue(null)]
        public string SourceFieldName
        {
            get
            {
                return this._SourceFieldName;
            }
            set
            {
                this._SourceFieldName = value;
            }
        }

        private DCVisibleState _StateTagVisible = DCVisibleState.Default;
        /// <summary>
        /// Whether the state tag is visible
        /// </summary>
        [DefaultValue(DCVisibleState.Default)]
        public DCVisibleState StateTagVisible
        {
            get
            {
                return this._StateTagVisible;
            }
            set
            {
                this._StateTagVisible = value;
            }
        }

        private DCBooleanValue _StrictFormat = DCBooleanValue.Inherit;
        /// <summary>
        /// Whether the value must match the display format
        /// </summary>
        [DefaultValue(DCBooleanValue.Inherit)]
        public DCBooleanValue StrictFormat
        {
            get
            {
                return this._StrictFormat;
            }
            set
            {
                this._StrictFormat = value;
            }
        }

        private DCBooleanValue _TabStop = DCBooleanValue.Inherit;
        /// <summary>
        /// Whether the Tab key stops at the field
        /// </summary>
        [DefaultValue(DCBooleanValue.Inherit)]
        public DCBooleanValue TabStop
        {
            get
            {
                return this._TabStop;
            }
            set
            {
                this._TabStop = value;
            }
        }

        private StringAlignment _TextAlignment = StringAlignment.Near;
        /// <summary>
        /// Horizontal alignment of the text
        /// </summary>
        [DefaultValue(StringAlignment.Near)]
        public StringAlignment TextAlignment
        {
            get
            {
                return this._TextAlignment;
            }
            set
            {
                this._TextAlignment = value;
            }
        }

        private string _Title = null;
        /// <summary>
        /// Title of the field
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

        private ContentViewEncryptType _ViewEncryptType = ContentViewEncryptType.None;
        /// <summary>
        /// How the value is shown encrypted
        /// </summary>
        [DefaultValue(ContentViewEncryptType.None)]
        public ContentViewEncryptType ViewEncryptType
        {
            get
            {
                return this._ViewEncryptType;
            }
            set
            {
                this._ViewEncryptType = value;
            }
        }

        private object _DataSourceNodeForText = null;
        /// <summary>
        /// Data source node bound to the text
        /// </summary>
        [Browsable(false)]
        public object DataSourceNodeForText
        {
            get
            {
                return this._DataSourceNodeForText;
            }
            set
            {
                this._DataSourceNodeForText = value;
            }
        }

        private object _DataSourceNodeForWriteText = null;
        /// <summary>
        /// Data source node the text is written back to
        /// </summary>
        [Browsable(false)]
        public object DataSourceNodeForWriteText
        {
            get
            {
                return this._DataSourceNodeForWriteText;
            }
            set
            {
                this._DataSourceNodeForWriteText = value;
            }
        }

        private bool _EnableCornerTag = false;
        /// <summary>
        /// Whether a corner tag is drawn at the end of the field
        /// </summary>
        [DefaultValue(false)]
        public bool EnableCornerTag
        {
            get
            {
                return this._EnableCornerTag;
            }
            set
            {
                this._EnableCornerTag = value;
            }
        }

        private InputFieldEditStyle _InnerEditStyle = InputFieldEditStyle.Text;
        /// <summary>
        /// Edit style kept by the field itself
        /// </summary>
        [DefaultValue(InputFieldEditStyle.Text)]
        public InputFieldEditStyle InnerEditStyle
        {
            get
            {
                return this._InnerEditStyle;
            }
            set
            {
                this._InnerEditStyle = value;
            }
        }

        private string _InnerItemSpliter = null;
        /// <summary>
        /// Separator of the selected list items
        /// </summary>
        [DefaultValue(null)]
        public string InnerItemSpliter
        {
            get
            {
                return this._InnerItemSpliter;
            }
            set
            {
                this._InnerItemSpliter = value;
            }
        }

        private string _InnerListSourceName = null;
        /// <summary>
        /// Name of the list source
        /// </summary>
        [DefaultValue(null)]
        public string InnerListSourceName
        {
            get
            {
                return this._InnerListSourceName;
            }
            set
            {
                this._InnerListSourceName = value;
            }
        }

        private bool _InnerMultiSelect = false;
        /// <summary>
        /// Whether several list items may be selected
        /// </summary>
        [DefaultValue(false)]
        public bool InnerMultiSelect
        {
            get
            {
                return this._InnerMultiSelect;
            }
            set
            {
                this._InnerMultiSelect = value;
            }
        }

        private ValueValidateResult _LastValidateResult = null;
        /// <summary>
        /// Result of the last validation
        /// </summary>
        [Browsable(false)]
        public ValueValidateResult LastValidateResult
        {
            get
            {
                return this._LastValidateResult;
            }
            set
            {
                this._LastValidateResult = value;
            }
        }

        private bool _WebClientSelected = false;
        /// <summary>
        /// Whether the field is selected in the web client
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

        private bool _AutoSetSpellCodeInDropdownList = false;
        /// <summary>
        /// Whether list items get their spell codes set automatically
        /// </summary>
        [DefaultValue(false)]
        public bool AutoSetSpellCodeInDropdownList
        {
            get
            {
                return this._AutoSetSpellCodeInDropdownList;
            }
            set
            {
                this._AutoSetSpellCodeInDropdownList = value;
            }
        }

        private int _StateVersion = 0;
        /// <summary>
        /// Version counter of the field's state, raised at each change
        /// </summary>
        [Browsable(false)]
        public int StateVersion
        {
            get
            {
                return this._StateVersion;
            }
            set
            {
                this._StateVersion = value;
            }
        }

        private InputFieldSettings _FieldSettings = null;
        /// <summary>
        /// How the value is entered and where list items come from
        /// </summary>
        [DefaultValue(null)]
        public InputFieldSettings FieldSettings
        {
            get
            {
                return this._FieldSettings;
            }
            set
            {
                this._FieldSettings = value;
            }
        }

        /// <summary>
        /// Where the list items come from (the field settings' list source)
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public RenraNia.Writer.Data.ListSourceInfo ListSource
        {
            get
            {
                return this._FieldSettings == null ? null : this._FieldSettings.ListSource;
            }
        }

        private Color _BackColor = Color.Transparent;
        /// <summary>
        /// Background colour of the field
        /// </summary>
        [XmlIgnore]
        public Color BackColor
        {
            get
            {
                return this._BackColor;
            }
            set
            {
                this._BackColor = value;
            }
        }

        private HyperlinkInfo _LinkInfo = null;
        /// <summary>
        /// Hyperlink of the field. Reading it creates an empty link.
        /// </summary>
        public HyperlinkInfo LinkInfo
        {
            get
            {
                if (this._LinkInfo == null)
                {
                    this._LinkInfo = new HyperlinkInfo();
                }
                return this._LinkInfo;
            }
            set
            {
                this._LinkInfo = value;
            }
        }

        /// <summary>
        /// Whether the user may change the field's content now
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool ContentEditable
        {
            get
            {
                return this.Editable && this.UserEditable && this.ContentReadonly != ContentReadonlyState.True;
            }
        }

        /// <summary>
        /// Text of the field
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public string InnerText
        {
            get
            {
                return this.Text;
            }
        }

        /// <summary>
        /// Key that moves the focus to the next field, as it applies now
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public MoveFocusHotKeys RuntimeMoveFocusHotKey
        {
            get
            {
                return this.MoveFocusHotKey;
            }
        }

        /// <summary>
        /// Value of the field
        /// </summary>
        public string GetInnerValue()
        {
            return this.InnerValue;
        }

        /// <summary>
        /// Expression that computes the field's value
        /// </summary>
        public string GetValueExpression()
        {
            return this.ValueExpression;
        }

        /// <summary>
        /// The containers holding the field, nearest first
        /// </summary>
        public XTextElementList GetParentList()
        {
            XTextElementList list = new XTextElementList();
            XTextElement p = this.Parent;
            while (p != null)
            {
                list.Add(p);
                p = p.Parent;
            }
            return list;
        }

        /// <summary>
        /// Colour in which the field's text is drawn: the field's text colour when it is enabled
        /// and not transparent, else the colour given.
        /// </summary>
        /// <param name="color">Colour from the text's style</param>
        /// <param name="style">Style of the text</param>
        /// <param name="forPrint">Whether the text is printed</param>
        /// <param name="viewOptions">View options</param>
        public Color GetTextColor(Color color, RuntimeDocumentContentStyle style, bool forPrint, DocumentViewOptions viewOptions)
        {
            if (this.EnableFieldTextColor && this.TextColor.A != 0)
            {
                return this.TextColor;
            }
            return color;
        }

        /// <summary>
        /// Whether the element is shown encrypted: every element of a field with a view
        /// encryption.
        /// </summary>
        public override bool IsEncrypt(XTextElement element)
        {
            return this.ViewEncryptType != ContentViewEncryptType.None;
        }

        /// <summary>
        /// Put the default value back. Returns true when the text changed.
        /// </summary>
        public bool ResetToDefaultValue()
        {
            if (this.DefaultValue == null)
            {
                return false;
            }
            this.InnerValue = this.DefaultValue;
            if (this.Text == this.DefaultValue)
            {
                return false;
            }
            this.SetInnerText(this.DefaultValue);
            return true;
        }

        /// <summary>
        /// Set the field's text in the DOM without logging undo
        /// </summary>
        /// <param name="text">New text</param>
        /// <param name="startIndex">Start of the replaced range; -1 replaces the whole text</param>
        /// <param name="length">Length of the replaced range; -1 replaces the whole text</param>
        public void SetTextRawDOM(string text, int startIndex, int length)
        {
            string old = this.Text;
            if (startIndex >= 0 && length >= 0 && old != null && startIndex + length <= old.Length)
            {
                text = old.Substring(0, startIndex) + text + old.Substring(startIndex + length);
            }
            this.SetInnerText(text);
        }

        /// <summary>
        /// Set the value behind the formatted text
        /// </summary>
        public void SetInnerFormatText(string text)
        {
            this.InnerValue = text;
        }
        #region accessors the serializers use
        /// <summary>
        /// ViewEncryptType (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContentViewEncryptType z0qsk()
        {
            return this.ViewEncryptType;
        }

        /// <summary>
        /// Set ContentReadonly (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ddk(RenraNia.Writer.ContentReadonlyState value)
        {
            this.ContentReadonly = value;
        }

        /// <summary>
        /// Set AutoFixFontSize (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(bool value)
        {
            this.AutoFixFontSize = value;
        }

        /// <summary>
        /// Set EventExpressions (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Expression.EventExpressionInfoList value)
        {
            this.EventExpressions = value;
        }

        /// <summary>
        /// Set ViewEncryptType from its ContentViewEncryptType number (the readers write it under
        /// this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(int value)
        {
            this.ViewEncryptType = (ContentViewEncryptType)value;
        }

        /// <summary>
        /// Notice from the expression engine that the field's expression names elements of more
        /// than one kind; nothing in the field hangs on it, so it changes nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0adk(bool value)
        {
        }
        #endregion accessors the serializers use

    }
}
