using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Barcode field: a field whose text is drawn as a barcode
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XBarcodeField")]
    public class XTextBarcodeFieldElement : XTextShapeInputFieldElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextBarcodeFieldElement()
        {
        }

        private int _AcceptTabCharEdit = 0;
        /// <summary>
        /// How the Tab character is taken while editing
        /// </summary>
        [DefaultValue(0)]
        public int AcceptTabCharEdit
        {
            get
            {
                return this._AcceptTabCharEdit;
            }
            set
            {
                this._AcceptTabCharEdit = value;
            }
        }

        private bool _AutoFitFontSize = false;
        /// <summary>
        /// Whether the font shrinks so that the text fits
        /// </summary>
        [DefaultValue(false)]
        public bool AutoFitFontSize
        {
            get
            {
                return this._AutoFitFontSize;
            }
            set
            {
                this._AutoFitFontSize = value;
            }
        }

        private bool _AutoSize = false;
        /// <summary>
        /// Whether the field takes the size of its barcode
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

        private string _AutoUpdate = null;
        /// <summary>
        /// How the field updates itself
        /// </summary>
        [DefaultValue(null)]
        public string AutoUpdate
        {
            get
            {
                return this._AutoUpdate;
            }
            set
            {
                this._AutoUpdate = value;
            }
        }

        private RenraNia.Barcode.BarcodeStyle _BarcodeStyle = RenraNia.Barcode.BarcodeStyle.Code128;
        /// <summary>
        /// Kind of the barcode
        /// </summary>
        [DefaultValue(RenraNia.Barcode.BarcodeStyle.Code128)]
        public RenraNia.Barcode.BarcodeStyle BarcodeStyle
        {
            get
            {
                return this._BarcodeStyle;
            }
            set
            {
                this._BarcodeStyle = value;
            }
        }

        private DCVisibleState _BorderVisible = DCVisibleState.Default;
        /// <summary>
        /// Whether the border elements are visible
        /// </summary>
        [DefaultValue(DCVisibleState.Default)]
        public DCVisibleState BorderVisible
        {
            get
            {
                return this._BorderVisible;
            }
            set
            {
                this._BorderVisible = value;
            }
        }

        private bool _ClearPropertyWhenInsertNewItem = false;
        /// <summary>
        /// Whether the field's properties are cleared when a new item is inserted
        /// </summary>
        [DefaultValue(false)]
        public bool ClearPropertyWhenInsertNewItem
        {
            get
            {
                return this._ClearPropertyWhenInsertNewItem;
            }
            set
            {
                this._ClearPropertyWhenInsertNewItem = value;
            }
        }

        private ContentViewEncryptType _ContentViewEncryptType = RenraNia.Writer.ContentViewEncryptType.None;
        /// <summary>
        /// How the value is shown encrypted
        /// </summary>
        [DefaultValue(RenraNia.Writer.ContentViewEncryptType.None)]
        public ContentViewEncryptType ContentViewEncryptType
        {
            get
            {
                return this._ContentViewEncryptType;
            }
            set
            {
                this._ContentViewEncryptType = value;
            }
        }

        private string _DataSource = null;
        /// <summary>
        /// Name of the data source
        /// </summary>
        [DefaultValue(null)]
        public string DataSource
        {
            get
            {
                return this._DataSource;
            }
            set
            {
                this._DataSource = value;
            }
        }

        private bool _EnableCheckSum = false;
        /// <summary>
        /// Whether a check sum is added to the bars
        /// </summary>
        [DefaultValue(false)]
        public bool EnableCheckSum
        {
            get
            {
                return this._EnableCheckSum;
            }
            set
            {
                this._EnableCheckSum = value;
            }
        }

        private bool _EnableViewState = true;
        /// <summary>
        /// Whether the field keeps its state between requests
        /// </summary>
        [DefaultValue(true)]
        public bool EnableViewState
        {
            get
            {
                return this._EnableViewState;
            }
            set
            {
                this._EnableViewState = value;
            }
        }

        private string _EndingChar = null;
        /// <summary>
        /// Character that ends the input
        /// </summary>
        [DefaultValue(null)]
        public string EndingChar
        {
            get
            {
                return this._EndingChar;
            }
            set
            {
                this._EndingChar = value;
            }
        }

        private bool _EnterToNextField = false;
        /// <summary>
        /// Whether the Enter key moves to the next field
        /// </summary>
        [DefaultValue(false)]
        public bool EnterToNextField
        {
            get
            {
                return this._EnterToNextField;
            }
            set
            {
                this._EnterToNextField = value;
            }
        }

        private string _ExcludeKeywords = null;
        /// <summary>
        /// Keywords left out when the field's text is searched
        /// </summary>
        [DefaultValue(null)]
        public string ExcludeKeywords
        {
            get
            {
                return this._ExcludeKeywords;
            }
            set
            {
                this._ExcludeKeywords = value;
            }
        }

        private string _LabelText = null;
        /// <summary>
        /// Label shown beside the field
        /// </summary>
        [DefaultValue(null)]
        public string LabelText
        {
            get
            {
                return this._LabelText;
            }
            set
            {
                this._LabelText = value;
            }
        }

        private float _MinBarWidth = 0;
        /// <summary>
        /// Width of the narrowest bar; 0 lets the width of the field decide
        /// </summary>
        [DefaultValue(0f)]
        public float MinBarWidth
        {
            get
            {
                return this._MinBarWidth;
            }
            set
            {
                this._MinBarWidth = value;
            }
        }

        private MoveFocusHotKeys _MoveFocusHotKeys = RenraNia.Writer.MoveFocusHotKeys.Default;
        /// <summary>
        /// Key that moves the focus to the next field
        /// </summary>
        [DefaultValue(RenraNia.Writer.MoveFocusHotKeys.Default)]
        public MoveFocusHotKeys MoveFocusHotKeys
        {
            get
            {
                return this._MoveFocusHotKeys;
            }
            set
            {
                this._MoveFocusHotKeys = value;
            }
        }

        private int _OwnerLevel = 0;
        /// <summary>
        /// Level of the field among nested fields
        /// </summary>
        [DefaultValue(0)]
        public int OwnerLevel
        {
            get
            {
                return this._OwnerLevel;
            }
            set
            {
                this._OwnerLevel = value;
            }
        }

        private DCBooleanValue _PrintBackColor = DCBooleanValue.Inherit;
        /// <summary>
        /// Whether the background colour is printed
        /// </summary>
        [DefaultValue(DCBooleanValue.Inherit)]
        public DCBooleanValue PrintBackColor
        {
            get
            {
                return this._PrintBackColor;
            }
            set
            {
                this._PrintBackColor = value;
            }
        }

        private bool _ShowCheckSum = false;
        /// <summary>
        /// Whether the check sum is shown in the text
        /// </summary>
        [DefaultValue(false)]
        public bool ShowCheckSum
        {
            get
            {
                return this._ShowCheckSum;
            }
            set
            {
                this._ShowCheckSum = value;
            }
        }

        private bool _ShowText = true;
        /// <summary>
        /// Whether the text is shown under the bars
        /// </summary>
        [DefaultValue(true)]
        public bool ShowText
        {
            get
            {
                return this._ShowText;
            }
            set
            {
                this._ShowText = value;
            }
        }

        private System.Drawing.StringAlignment _TextAlignment = System.Drawing.StringAlignment.Center;
        /// <summary>
        /// Alignment of the text under the bars
        /// </summary>
        [DefaultValue(System.Drawing.StringAlignment.Center)]
        public System.Drawing.StringAlignment TextAlignment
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

        private string _UnitText = null;
        /// <summary>
        /// Unit written after the text
        /// </summary>
        [DefaultValue(null)]
        public string UnitText
        {
            get
            {
                return this._UnitText;
            }
            set
            {
                this._UnitText = value;
            }
        }

        private bool _UseDefaultSettings = true;
        /// <summary>
        /// Whether the document's default barcode settings apply
        /// </summary>
        [DefaultValue(true)]
        public bool UseDefaultSettings
        {
            get
            {
                return this._UseDefaultSettings;
            }
            set
            {
                this._UseDefaultSettings = value;
            }
        }

        /// <summary>
        /// Alignment of the text under the bars (the same as TextAlignment)
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public System.Drawing.StringAlignment TextAlign
        {
            get
            {
                return this.TextAlignment;
            }
        }

        private Color _TextBackColor = Color.Transparent;
        /// <summary>
        /// Background colour of the text under the bars
        /// </summary>
        [XmlIgnore]
        public Color TextBackColor
        {
            get
            {
                return this._TextBackColor;
            }
            set
            {
                this._TextBackColor = value;
            }
        }
        #region accessors the serializers use
        /// <summary>
        /// ContentViewEncryptType (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override ContentViewEncryptType z0qsk()
        {
            return this.ContentViewEncryptType;
        }

        /// <summary>
        /// BorderVisible as its DCVisibleState number (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int z0xdk()
        {
            return (int)this.BorderVisible;
        }

        /// <summary>
        /// Set BorderVisible from its DCVisibleState number (the serializers write it under this
        /// name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void z0zfk(int value)
        {
            this.BorderVisible = (DCVisibleState)value;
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
        /// Name (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0fsk()
        {
            return this.Name;
        }

        /// <summary>
        /// ShowText (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0jdk()
        {
            return this.ShowText;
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
        /// AutoFixFontSize (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0tdk()
        {
            return this.AutoFixFontSize;
        }

        /// <summary>
        /// MoveFocusHotKey (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Writer.MoveFocusHotKeys z0udk()
        {
            return this.MoveFocusHotKey;
        }

        /// <summary>
        /// Set ContentReadonly (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.ContentReadonlyState value)
        {
            this.ContentReadonly = value;
        }

        /// <summary>
        /// Set EventExpressions (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(RenraNia.Writer.Expression.EventExpressionInfoList value)
        {
            this.EventExpressions = value;
        }
        #endregion accessors the serializers use

    }
}
