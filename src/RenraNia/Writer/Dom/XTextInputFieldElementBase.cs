using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Base of the fields the user types into (input fields, directory fields, barcode fields ...)
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XInputFieldBase")]
    public abstract partial class XTextInputFieldElementBase : XTextFieldElementBase
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        protected XTextInputFieldElementBase()
        {
        }

        private bool _AutoFixFontSize = false;
        /// <summary>
        /// Whether the font shrinks so that the text fits the field
        /// </summary>
        [DefaultValue(false)]
        public bool AutoFixFontSize
        {
            get
            {
                return this._AutoFixFontSize;
            }
            set
            {
                this._AutoFixFontSize = value;
            }
        }

        private MoveFocusHotKeys _MoveFocusHotKey = RenraNia.Writer.MoveFocusHotKeys.Default;
        /// <summary>
        /// Key that moves the focus to the next field
        /// </summary>
        [DefaultValue(RenraNia.Writer.MoveFocusHotKeys.Default)]
        public MoveFocusHotKeys MoveFocusHotKey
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

        private string _BeginText = null;
        /// <summary>
        /// Text of the start border when no border text is set
        /// </summary>
        [DefaultValue(null)]
        public string BeginText
        {
            get
            {
                return this._BeginText;
            }
            set
            {
                this._BeginText = value;
            }
        }

        private string _EndText = null;
        /// <summary>
        /// Text of the end border when no border text is set
        /// </summary>
        [DefaultValue(null)]
        public string EndText
        {
            get
            {
                return this._EndText;
            }
            set
            {
                this._EndText = value;
            }
        }

        private DCBorderTextPosition _BorderTextPosition = DCBorderTextPosition.Top;
        /// <summary>
        /// Where the border texts stand beside the field
        /// </summary>
        [DefaultValue(DCBorderTextPosition.Top)]
        public DCBorderTextPosition BorderTextPosition
        {
            get
            {
                return this._BorderTextPosition;
            }
            set
            {
                this._BorderTextPosition = value;
            }
        }

        private int _BorderVisibleStyle = 0;
        /// <summary>
        /// How the border elements show: 0 follows the view options, 1 always hidden, 2 hidden while the field has content, 3 shown as a frame
        /// </summary>
        [DefaultValue(0)]
        public int BorderVisibleStyle
        {
            get
            {
                return this._BorderVisibleStyle;
            }
            set
            {
                this._BorderVisibleStyle = value;
            }
        }

        private string _DisplayName = null;
        /// <summary>
        /// Name shown to the user for the field
        /// </summary>
        [DefaultValue(null)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
            }
        }

        private int _TabIndex = 0;
        /// <summary>
        /// Order of the field when the user moves the focus with the Tab key
        /// </summary>
        [DefaultValue(0)]
        public int TabIndex
        {
            get
            {
                return this._TabIndex;
            }
            set
            {
                this._TabIndex = value;
            }
        }

        private string _Name = null;
        /// <summary>
        /// Name of the field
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

        private string _BackgroundText = null;
        /// <summary>
        /// Prompt text shown while the field is empty
        /// </summary>
        [DefaultValue(null)]
        public string BackgroundText
        {
            get
            {
                return this._BackgroundText;
            }
            set
            {
                this._BackgroundText = value;
            }
        }

        private EnableState _EnableHighlight = EnableState.Enabled;
        /// <summary>
        /// Whether the field is highlighted
        /// </summary>
        [DefaultValue(EnableState.Enabled)]
        public EnableState EnableHighlight
        {
            get
            {
                return this._EnableHighlight;
            }
            set
            {
                this._EnableHighlight = value;
            }
        }

        /// <summary>
        /// EnableHighlight (the HTML writer reads it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal EnableState z0ssk()
        {
            return this._EnableHighlight;
        }

        private DCFastInputMode _FastInputMode = DCFastInputMode.Default;
        /// <summary>
        /// How the editor moves on after the user entered a value
        /// </summary>
        [DefaultValue(DCFastInputMode.Default)]
        public DCFastInputMode FastInputMode
        {
            get
            {
                return this._FastInputMode;
            }
            set
            {
                this._FastInputMode = value;
            }
        }

        private DocumentContentLayoutMode _LayoutMode = DocumentContentLayoutMode.Inline;
        /// <summary>
        /// How the field's content is laid out
        /// </summary>
        [DefaultValue(DocumentContentLayoutMode.Inline)]
        public DocumentContentLayoutMode LayoutMode
        {
            get
            {
                return this._LayoutMode;
            }
            set
            {
                this._LayoutMode = value;
            }
        }

        private bool _UniqueChild = false;
        /// <summary>
        /// Whether the field holds a single child element only
        /// </summary>
        [DefaultValue(false)]
        public bool UniqueChild
        {
            get
            {
                return this._UniqueChild;
            }
            set
            {
                this._UniqueChild = value;
            }
        }

        private bool _UserEditable = true;
        /// <summary>
        /// Whether the user may edit the field's content
        /// </summary>
        [DefaultValue(true)]
        public bool UserEditable
        {
            get
            {
                return this._UserEditable;
            }
            set
            {
                this._UserEditable = value;
            }
        }

        private string _StartBorderText = null;
        /// <summary>
        /// Text of the start border element
        /// </summary>
        [DefaultValue(null)]
        public string StartBorderText
        {
            get
            {
                return this._StartBorderText;
            }
            set
            {
                this._StartBorderText = value;
            }
        }

        private string _EndBorderText = null;
        /// <summary>
        /// Text of the end border element
        /// </summary>
        [DefaultValue(null)]
        public string EndBorderText
        {
            get
            {
                return this._EndBorderText;
            }
            set
            {
                this._EndBorderText = value;
            }
        }

        private RenraNia.Data.ValueFormater _DisplayFormat = null;
        /// <summary>
        /// Format in which the value is shown
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Data.ValueFormater DisplayFormat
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

        private string _InnerValue = null;
        /// <summary>
        /// Value of the field (the text is what is shown)
        /// </summary>
        [DefaultValue(null)]
        public string InnerValue
        {
            get
            {
                return this._InnerValue;
            }
            set
            {
                this._InnerValue = value;
            }
        }

        private string _DefaultValue = null;
        /// <summary>
        /// Value the field is reset to
        /// </summary>
        [DefaultValue(null)]
        public string DefaultValue
        {
            get
            {
                return this._DefaultValue;
            }
            set
            {
                this._DefaultValue = value;
            }
        }

        private float _SpecifyWidth = 0;
        /// <summary>
        /// Fixed width of the field; 0 lets the content decide
        /// </summary>
        [DefaultValue(0f)]
        public float SpecifyWidth
        {
            get
            {
                return this._SpecifyWidth;
            }
            set
            {
                this._SpecifyWidth = value;
            }
        }

        private DCBooleanValueHasDefault _LabelVisible = DCBooleanValueHasDefault.Default;
        /// <summary>
        /// Whether the field's label is shown
        /// </summary>
        [DefaultValue(DCBooleanValueHasDefault.Default)]
        public DCBooleanValueHasDefault LabelVisible
        {
            get
            {
                return this._LabelVisible;
            }
            set
            {
                this._LabelVisible = value;
            }
        }


        /// <summary>
        /// Prompt text shown while the field is empty
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual string RuntimeBackgroundText
        {
            get
            {
                return this.BackgroundText;
            }
        }

        /// <summary>
        /// Text of the start border element: the start border text, else the begin text.
        /// </summary>
        public override string GetStartText()
        {
            return this.StartBorderText != null ? this.StartBorderText : this.BeginText;
        }

        /// <summary>
        /// Text of the end border element: the end border text, else the end text.
        /// </summary>
        public override string GetEndText()
        {
            return this.EndBorderText != null ? this.EndBorderText : this.EndText;
        }

        /// <summary>
        /// Fast input mode as its integer value
        /// </summary>
        public int GetFastInputMode()
        {
            return (int)this.FastInputMode;
        }

        /// <summary>
        /// Whether the element is shown encrypted inside this field. The base encrypts nothing.
        /// </summary>
        public virtual bool IsEncrypt(XTextElement element)
        {
            return false;
        }

        /// <summary>
        /// Describe the field's value for a form: its ID, name, binding and text.
        /// </summary>
        public virtual FieldValueDescriptor GetFieldValueDescriptor()
        {
            FieldValueDescriptor desc = new FieldValueDescriptor();
            desc.ID = this.ID;
            desc.Name = this.Name;
            desc.Element = this;
            desc.Value = this.Text;
            desc.Readonly = this.RuntimeContentReadonly;
            if (this.ValueBinding != null)
            {
                desc.DataSource = this.ValueBinding.DataSource;
                desc.BindingPath = this.ValueBinding.BindingPath;
            }
            return desc;
        }

        /// <summary>
        /// Put a form value into the field. Returns true when the field's text changed.
        /// </summary>
        /// <param name="desc">The value</param>
        /// <param name="logUndo">Whether the change can be undone</param>
        public virtual bool Edit_SetFormFieldValue(FieldValueDescriptor desc, bool logUndo)
        {
            if (desc == null)
            {
                return false;
            }
            string text = desc.Value;
            if (text == this.Text)
            {
                return false;
            }
            this.SetInnerText(text);
            return true;
        }

        /// <summary>
        /// The next field, in document order, that takes the focus: the next one with the same
        /// tab index, else the first with the next larger tab index.
        /// </summary>
        public XTextInputFieldElementBase GetNextFocusFieldElement()
        {
            XTextDocument document = this.OwnerDocument;
            if (document == null)
            {
                return null;
            }
            XTextElementList fields = document.GetElementsByType(typeof(XTextInputFieldElementBase));
            int index = fields.IndexOf(this);
            for (int i = index + 1; i < fields.Count; i++)
            {
                XTextInputFieldElementBase f = (XTextInputFieldElementBase)fields[i];
                if (f.TabIndex == this.TabIndex)
                {
                    return f;
                }
            }
            XTextInputFieldElementBase result = null;
            foreach (XTextInputFieldElementBase f in fields)
            {
                if (f.TabIndex > this.TabIndex && (result == null || f.TabIndex < result.TabIndex))
                {
                    result = f;
                }
            }
            return result;
        }
        #region accessors the serializers use

        /// <summary>
        /// Set FastInputMode from its number (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0gdk(int value)
        {
            this.FastInputMode = (DCFastInputMode)value;
        }

        /// <summary>
        /// BorderVisibleStyle, a DCVisibleState number (the serializers read it under this name;
        /// z0zfk(int) sets it)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int z0xdk()
        {
            return this.BorderVisibleStyle;
        }

        /// <summary>
        /// How the content is hidden when viewed (the serializers read it under this name); a
        /// field kind without that setting answers None
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual ContentViewEncryptType z0qsk()
        {
            return ContentViewEncryptType.None;
        }

        private string _z0ivk = null;

        /// <summary>
        /// Text value the serializers keep under the attribute key z0ivk
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0ask()
        {
            return this._z0ivk;
        }

        /// <summary>
        /// Set the text value kept under the attribute key z0ivk (the element's ID is set
        /// through XTextElement.z0hdk)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0hdk(string value)
        {
            this._z0ivk = value;
        }

        /// <summary>
        /// Set BorderVisibleStyle from its DCVisibleState number (the serializers write it under
        /// this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new virtual void z0zfk(int value)
        {
            this.BorderVisibleStyle = value;
        }

        /// <summary>
        /// Set TabStop of an input field or a shape field (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0zfk(bool value)
        {
            XTextInputFieldElement field = this as XTextInputFieldElement;
            if (field != null)
            {
                field.TabStop = value ? DCBooleanValue.True : DCBooleanValue.False;
            }
            else if (this is XTextShapeInputFieldElement)
            {
                ((XTextShapeInputFieldElement)this).TabStop = value;
            }
        }

        /// <summary>
        /// Set Alignment, and the TextAlignment of an input field (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(System.Drawing.StringAlignment value)
        {
            this.Alignment = value;
            XTextInputFieldElement field = this as XTextInputFieldElement;
            if (field != null)
            {
                field.TextAlignment = value;
            }
        }

        /// <summary>
        /// Refresh the field after its content changed: p0 repaints it, p1 refreshes its view in
        /// the editor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(bool p0, bool p1)
        {
            if (p0)
            {
                this.InvalidateView();
            }
            if (p1)
            {
                this.EditorRefreshView();
            }
        }

        /// <summary>
        /// Whether the background text of the field is printed: only an input field that asks
        /// for it (PrintBackgroundText True).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0ur()
        {
            XTextInputFieldElement field = this as XTextInputFieldElement;
            return field != null && field.PrintBackgroundText == DCBooleanValue.True;
        }

        /// <summary>
        /// Set MoveFocusHotKey from its number (the readers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0hdk(int value)
        {
            this.MoveFocusHotKey = (RenraNia.Writer.MoveFocusHotKeys)value;
        }
        #endregion accessors the serializers use

    }
}
