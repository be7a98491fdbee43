using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Base of the field elements: a container whose content stands between a start border
    /// element and an end border element.
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XFieldBase")]
    public abstract partial class XTextFieldElementBase : XTextContainerElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        protected XTextFieldElementBase()
        {
            this._StartElement = new XTextFieldBorderElement(BorderElementPosition.Begin);
            this._StartElement.Parent = this;
            this._EndElement = new XTextFieldBorderElement(BorderElementPosition.End);
            this._EndElement.Parent = this;
        }

        /// <summary>
        /// Copy the field. The copy gets border elements of its own.
        /// </summary>
        public override XTextElement Clone(bool Deeply)
        {
            XTextFieldElementBase field = (XTextFieldElementBase)base.Clone(Deeply);
            field._StartElement = new XTextFieldBorderElement(BorderElementPosition.Begin);
            field._StartElement.Parent = field;
            field._EndElement = new XTextFieldBorderElement(BorderElementPosition.End);
            field._EndElement.Parent = field;
            return field;
        }

        /// <summary>
        /// Collects the field's content elements between its start and end border elements.
        /// </summary>
        public override void z0at(z0vbk args)
        {
            if (this._StartElement != null)
            {
                args.z0ldk.Add(this._StartElement);
            }
            base.z0at(args);
            if (this._EndElement != null)
            {
                args.z0ldk.Add(this._EndElement);
            }
        }

        [NonSerialized]
        private XTextFieldBorderElement _StartElement = null;
        /// <summary>
        /// Border element that opens the field
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public XTextFieldBorderElement StartElement
        {
            get
            {
                return this._StartElement;
            }
        }

        [NonSerialized]
        private XTextFieldBorderElement _EndElement = null;
        /// <summary>
        /// Border element that closes the field
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public XTextFieldBorderElement EndElement
        {
            get
            {
                return this._EndElement;
            }
        }

        private Color _BorderColor = Color.Transparent;
        /// <summary>
        /// Colour of the border elements. Transparent leaves the colour to the view options.
        /// </summary>
        [XmlIgnore]
        public Color BorderColor
        {
            get
            {
                return this._BorderColor;
            }
            set
            {
                this._BorderColor = value;
            }
        }

        private Color _TextColor = Color.Transparent;
        /// <summary>
        /// Colour of the field's text; transparent leaves the style's colour
        /// </summary>
        [XmlIgnore]
        public Color TextColor
        {
            get
            {
                return this._TextColor;
            }
            set
            {
                this._TextColor = value;
            }
        }

        /// <summary>
        /// Text colour as text (#RRGGBB), for serialization; null when transparent
        /// </summary>
        [DefaultValue(null)]
        public string TextColorString
        {
            get
            {
                return ColorToString(this._TextColor);
            }
            set
            {
                this._TextColor = StringToColor(value);
            }
        }

        /// <summary>
        /// Border colour as text (#RRGGBB), for serialization; null when transparent
        /// </summary>
        [DefaultValue(null)]
        public string BorderElementColorValue
        {
            get
            {
                return ColorToString(this._BorderColor);
            }
            set
            {
                this._BorderColor = StringToColor(value);
            }
        }

        /// <summary>
        /// Background text colour as text (#RRGGBB), for serialization; null when transparent
        /// </summary>
        [DefaultValue(null)]
        public string BackgroundTextColorString
        {
            get
            {
                return ColorToString(this._BackgroundTextColor);
            }
            set
            {
                this._BackgroundTextColor = StringToColor(value);
            }
        }

        private static string ColorToString(Color c)
        {
            if (c.A == 0)
            {
                return null;
            }
            if (c.A == 255)
            {
                return ColorTranslator.ToHtml(Color.FromArgb(c.R, c.G, c.B));
            }
            return "#" + c.ToArgb().ToString("X8");
        }

        private static Color StringToColor(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return Color.Transparent;
            }
            if (text.Length == 9 && text[0] == '#')
            {
                return Color.FromArgb(int.Parse(text.Substring(1), System.Globalization.NumberStyles.HexNumber));
            }
            return ColorTranslator.FromHtml(text);
        }

        private RenraNia.Writer.Expression.EventExpressionInfoList _EventExpressions = null;
        /// <summary>
        /// Expressions run on the field's events
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Writer.Expression.EventExpressionInfoList EventExpressions
        {
            get
            {
                return this._EventExpressions;
            }
            set
            {
                this._EventExpressions = value;
            }
        }

        private int _BorderTextDirection = 2;
        /// <summary>
        /// Direction of the border texts: 0 vertical, 1 horizontal, other values follow the font.
        /// </summary>
        [DefaultValue(2)]
        public int BorderTextDirection
        {
            get
            {
                return this._BorderTextDirection;
            }
            set
            {
                this._BorderTextDirection = value;
            }
        }

        private string _EditorTextExt = null;
        /// <summary>
        /// Extra text the editor keeps beside the field's text
        /// </summary>
        [DefaultValue(null)]
        public string EditorTextExt
        {
            get
            {
                return this._EditorTextExt;
            }
            set
            {
                this._EditorTextExt = value;
            }
        }

        private Color _BackgroundTextColor = Color.Transparent;
        /// <summary>
        /// Colour of the background (prompt) text. Transparent leaves it to the view options.
        /// </summary>
        [XmlIgnore]
        public Color BackgroundTextColor
        {
            get
            {
                return this._BackgroundTextColor;
            }
            set
            {
                this._BackgroundTextColor = value;
            }
        }

        /// <summary>
        /// Colour in which the background text is drawn: the field's own colour, else the view
        /// options' colour.
        /// </summary>
        public Color GetBackgroundTextColor(DocumentViewOptions viewOptions)
        {
            if (this._BackgroundTextColor.A != 0)
            {
                return this._BackgroundTextColor;
            }
            if (viewOptions != null)
            {
                return viewOptions.BackgroundTextColor;
            }
            return Color.Gray;
        }

        private DCBooleanValueHasDefault _BackgroundTextItalic = DCBooleanValueHasDefault.Default;
        /// <summary>
        /// Whether the background text is drawn in italics
        /// </summary>
        [DefaultValue(DCBooleanValueHasDefault.Default)]
        public DCBooleanValueHasDefault BackgroundTextItalic
        {
            get
            {
                return this._BackgroundTextItalic;
            }
            set
            {
                this._BackgroundTextItalic = value;
            }
        }

        /// <summary>
        /// Whether the background text is drawn in italics, as its integer value
        /// </summary>
        public int GetBackgroundTextItalic()
        {
            return (int)this._BackgroundTextItalic;
        }

        /// <summary>
        /// Text of the start border element
        /// </summary>
        public virtual string GetStartText()
        {
            return null;
        }

        /// <summary>
        /// Text of the end border element
        /// </summary>
        public virtual string GetEndText()
        {
            return null;
        }

        /// <summary>
        /// Whether the element is the one that stands for the field's background text: a char
        /// of an empty field's own content marked as background text.
        /// </summary>
        public virtual bool IsBackgroundTextElement(XTextElement element)
        {
            return false;
        }
    
        #region settings the serializers read and write
        private string _SerializedText = null;

        /// <summary>
        /// A text setting of the field that the XML format writes under this name and reads back
        /// through z0zfk(string); kept as it was read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0zfk()
        {
            return this._SerializedText;
        }

        /// <summary>
        /// Set the text setting read by z0zfk() (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(string value)
        {
            this._SerializedText = value;
        }

        private bool _SerializedFlag = false;

        /// <summary>
        /// A flag of the field that the XML format writes under this name (only when set) and
        /// reads back through z0zfk(bool); kept as it was read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0edk()
        {
            return this._SerializedFlag;
        }

        /// <summary>
        /// Set the flag read by z0edk() (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(bool value)
        {
            this._SerializedFlag = value;
        }

        /// <summary>
        /// Set BackgroundTextItalic from its DCBooleanValueHasDefault number (the serializers
        /// write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(int value)
        {
            this.BackgroundTextItalic = (DCBooleanValueHasDefault)value;
        }

        /// <summary>
        /// BackgroundTextItalic (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0idk()
        {
            return (int)this.BackgroundTextItalic;
        }

        private DCBooleanValueHasDefault _z0eok = DCBooleanValueHasDefault.Default;

        /// <summary>
        /// The border state (a DCBooleanValueHasDefault number, Default when not set) that the
        /// serializers keep under the attribute key z0eok
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0udk()
        {
            return (int)this._z0eok;
        }

        /// <summary>
        /// Set the border state kept under the attribute key z0eok
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(int value)
        {
            this._z0eok = (DCBooleanValueHasDefault)value;
        }
        #endregion settings the serializers read and write
    }

}
