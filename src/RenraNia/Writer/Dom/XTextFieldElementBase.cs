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
    public abstract class XTextFieldElementBase : XTextContainerElement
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
    }
}
