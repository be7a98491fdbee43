using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.WinForms;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Base of the embedded object elements (images, check boxes, labels, barcodes, charts ...):
    /// an element of its own size that sits in a line like one character.
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XObject")]
    public partial class XTextObjectElement : XTextElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextObjectElement()
        {
        }

        private bool _WebClientSelected = false;
        /// <summary>
        /// Whether the object is selected in the web client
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

        private string _Name = null;
        /// <summary>
        /// Name of the object
        /// </summary>
        [DefaultValue(null)]
        public virtual string Name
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

        private HyperlinkInfo _LinkInfo = null;
        /// <summary>
        /// Hyperlink of the object. Reading it creates an empty link, so callers may set its
        /// members at once.
        /// </summary>
        public virtual HyperlinkInfo LinkInfo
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

        private RenraNia.Writer.Script.VBScriptItemList _ScriptItems = null;

        /// <summary>
        /// Scripts of the object (ScriptItems under the name the script runner reads)
        /// </summary>
        internal RenraNia.Writer.Script.VBScriptItemList z0csk
        {
            get { return this._ScriptItems; }
            set { this._ScriptItems = value; }
        }
        /// <summary>
        /// Scripts of the object
        /// </summary>
        [DefaultValue(null)]
        public RenraNia.Writer.Script.VBScriptItemList ScriptItems
        {
            get
            {
                return this._ScriptItems;
            }
            set
            {
                this._ScriptItems = value;
            }
        }

        [NonSerialized]
        private object _Tag = null;
        /// <summary>
        /// Free value kept for the host application
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public object Tag
        {
            get
            {
                return this._Tag;
            }
            set
            {
                this._Tag = value;
            }
        }

        private ContentReadonlyState _ContentReadonly = ContentReadonlyState.Inherit;
        /// <summary>
        /// Whether the user may change the object
        /// </summary>
        [DefaultValue(ContentReadonlyState.Inherit)]
        public virtual ContentReadonlyState ContentReadonly
        {
            get
            {
                return this._ContentReadonly;
            }
            set
            {
                this._ContentReadonly = value;
            }
        }

        /// <summary>
        /// Read-only state at run time: the object's own state, else the state of its container.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool RuntimeContentReadonly
        {
            get
            {
                if (this.ContentReadonly == ContentReadonlyState.True)
                {
                    return true;
                }
                if (this.ContentReadonly == ContentReadonlyState.False)
                {
                    return false;
                }
                XTextContainerElement p = Parent;
                while (p != null)
                {
                    if (p is XTextInputFieldElementBase)
                    {
                        return ((XTextInputFieldElementBase)p).RuntimeContentReadonly;
                    }
                    p = p.Parent;
                }
                return false;
            }
        }

        private ResizeableType _Resizeable = ResizeableType.WidthAndHeight;
        /// <summary>
        /// In which directions the user may resize the object
        /// </summary>
        [DefaultValue(ResizeableType.WidthAndHeight)]
        public virtual ResizeableType Resizeable
        {
            get
            {
                return this._Resizeable;
            }
            set
            {
                this._Resizeable = value;
            }
        }

        private SizeF _EditorSize = SizeF.Empty;
        /// <summary>
        /// Size the editor gave the object the last time the user resized it
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public SizeF EditorSize
        {
            get
            {
                return this._EditorSize;
            }
            set
            {
                this._EditorSize = value;
                this.Width = value.Width;
                this.Height = value.Height;
            }
        }

        /// <summary>
        /// Size of the object
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public SizeF Size
        {
            get
            {
                return new SizeF(this.Width, this.Height);
            }
        }

        private float _MarginRight = 0;
        /// <summary>
        /// Space kept free right of the object
        /// </summary>
        [DefaultValue(0f)]
        public float MarginRight
        {
            get
            {
                return this._MarginRight;
            }
            set
            {
                this._MarginRight = value;
            }
        }

        private float _OffsetY = 0;
        /// <summary>
        /// Vertical offset of the object from the base line
        /// </summary>
        [DefaultValue(0f)]
        public float OffsetY
        {
            get
            {
                return this._OffsetY;
            }
            set
            {
                this._OffsetY = value;
            }
        }

        /// <summary>
        /// Set the vertical offset (deserializers call this)
        /// </summary>
        public void SetOffsetY(float value)
        {
            this._OffsetY = value;
        }

        private float _PaddingLeft = 0;
        /// <summary>
        /// Inner space at the left side
        /// </summary>
        [DefaultValue(0f)]
        public float PaddingLeft
        {
            get
            {
                return this._PaddingLeft;
            }
            set
            {
                this._PaddingLeft = value;
            }
        }

        /// <summary>
        /// Set the left padding (deserializers call this)
        /// </summary>
        public void SetPaddingLeft(float value)
        {
            this._PaddingLeft = value;
        }

        private int _TabIndex = 0;
        /// <summary>
        /// Order of the object when the user moves the focus with the Tab key
        /// </summary>
        [DefaultValue(0)]
        public virtual int TabIndex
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

        /// <summary>
        /// Set the tab index (deserializers call this)
        /// </summary>
        public void SetTabIndex(int value)
        {
            this._TabIndex = value;
        }

        /// <summary>
        /// Set the user flags (deserializers call this)
        /// </summary>
        public void SetUserFlags(int value)
        {
            this.UserFlags = value;
        }

        /// <summary>
        /// Set whether the user may delete the object (deserializers call this)
        /// </summary>
        public void SetDeleteable(bool value)
        {
            this.Deleteable = value;
        }

        #region values a derived element keeps under one common name

        private bool _ObjectBooleanState = false;
        /// <summary>
        /// The element's main true/false state (a check box's Checked, ...)
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool ObjectBooleanState
        {
            get
            {
                return this._ObjectBooleanState;
            }
            set
            {
                this._ObjectBooleanState = value;
            }
        }

        /// <summary>
        /// Set the main true/false state (the JSON reader calls this)
        /// </summary>
        public void SetObjectBooleanState(bool value)
        {
            this.ObjectBooleanState = value;
        }

        private bool _ObjectBooleanOption = false;
        /// <summary>
        /// The element's true/false option
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual bool ObjectBooleanOption
        {
            get
            {
                return this._ObjectBooleanOption;
            }
            set
            {
                this._ObjectBooleanOption = value;
            }
        }

        /// <summary>
        /// Set the true/false option (the JSON reader calls this)
        /// </summary>
        public void SetObjectBooleanOption(bool value)
        {
            this.ObjectBooleanOption = value;
        }

        private object _ObjectEnumValue = null;
        /// <summary>
        /// The element's enumerated value
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual object ObjectEnumValue
        {
            get
            {
                return this._ObjectEnumValue;
            }
            set
            {
                this._ObjectEnumValue = value;
            }
        }

        /// <summary>
        /// Set the enumerated value (the JSON reader calls this)
        /// </summary>
        public void SetObjectEnumValue(object value)
        {
            this.ObjectEnumValue = value;
        }

        private int _ObjectIntegerValue = 0;
        /// <summary>
        /// The element's integer value
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual int ObjectIntegerValue
        {
            get
            {
                return this._ObjectIntegerValue;
            }
            set
            {
                this._ObjectIntegerValue = value;
            }
        }

        /// <summary>
        /// Set the integer value (the JSON reader calls this)
        /// </summary>
        public void SetObjectIntegerValue(int value)
        {
            this.ObjectIntegerValue = value;
        }

        private float _ObjectSingleValue = 0;
        /// <summary>
        /// The element's number value
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual float ObjectSingleValue
        {
            get
            {
                return this._ObjectSingleValue;
            }
            set
            {
                this._ObjectSingleValue = value;
            }
        }

        /// <summary>
        /// Set the number value (the JSON reader calls this)
        /// </summary>
        public void SetObjectSingleValue(float value)
        {
            this.ObjectSingleValue = value;
        }

        private float _ObjectSingleOption = 0;
        /// <summary>
        /// The element's number option
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual float ObjectSingleOption
        {
            get
            {
                return this._ObjectSingleOption;
            }
            set
            {
                this._ObjectSingleOption = value;
            }
        }

        /// <summary>
        /// Set the number option (the JSON reader calls this)
        /// </summary>
        public void SetObjectSingleOption(float value)
        {
            this.ObjectSingleOption = value;
        }

        private string _ObjectStringValue = null;
        /// <summary>
        /// The element's string value
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual string ObjectStringValue
        {
            get
            {
                return this._ObjectStringValue;
            }
            set
            {
                this._ObjectStringValue = value;
            }
        }

        /// <summary>
        /// Set the string value (the JSON reader calls this)
        /// </summary>
        public void SetObjectStringValue(string value)
        {
            this.ObjectStringValue = value;
        }

        /// <summary>
        /// Set the element's text (the JSON reader calls this)
        /// </summary>
        public void SetObjectTextValue(string value)
        {
            this.Text = value;
        }

        private string _ObjectTextOption = null;
        /// <summary>
        /// The element's text option
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public virtual string ObjectTextOption
        {
            get
            {
                return this._ObjectTextOption;
            }
            set
            {
                this._ObjectTextOption = value;
            }
        }

        /// <summary>
        /// Set the text option (the JSON reader calls this)
        /// </summary>
        public void SetObjectTextOption(string value)
        {
            this.ObjectTextOption = value;
        }

        #endregion

        /// <summary>
        /// Script run in the browser when the user clicks the object
        /// </summary>
        public string GetJavaScriptForClick()
        {
            return this.JavaScriptForClick;
        }

        /// <summary>
        /// Script run in the browser when the user double-clicks the object
        /// </summary>
        public string GetJavaScriptForDoubleClick()
        {
            return this.JavaScriptForDoubleClick;
        }

        /// <summary>
        /// Name of the data field the object takes its value from, or null when it is not bound.
        /// </summary>
        public string GetDataFieldName()
        {
            if (this.ValueBinding == null || this.ValueBinding.IsEmpty)
            {
                return null;
            }
            return this.ValueBinding.BindingPath;
        }

        /// <summary>
        /// Reference name of the nearest container that has an ID or a name, for scripts that
        /// address the object through its container.
        /// </summary>
        public string GetParentReferenceName()
        {
            XTextElement p = this.Parent;
            while (p != null)
            {
                string name = p.GetReferenceName();
                if (!string.IsNullOrEmpty(name))
                {
                    return name;
                }
                p = p.Parent;
            }
            return null;
        }

        /// <summary>
        /// Set attributes from text of the form "name1=value1;name2=value2". Parts without "="
        /// are skipped.
        /// </summary>
        public void SetAttributesString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            if (this.Attributes == null)
            {
                this.Attributes = new XAttributeList();
            }
            foreach (string part in text.Split(';'))
            {
                int index = part.IndexOf('=');
                if (index > 0)
                {
                    this.Attributes.SetValue(part.Substring(0, index).Trim(), part.Substring(index + 1));
                }
            }
        }

        private int _ContentVersion = 0;
        /// <summary>
        /// Counter raised each time the object's content changes
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public int ContentVersion
        {
            get
            {
                return this._ContentVersion;
            }
        }

        /// <summary>
        /// Raise the content version of the object and of its containers
        /// </summary>
        public override void UpdateContentVersion()
        {
            this._ContentVersion++;
            base.UpdateContentVersion();
        }

        /// <summary>
        /// Colour in which the object draws its text or lines: the style's colour
        /// </summary>
        public Color GetDisplayColor(Color color)
        {
            return color;
        }

        /// <summary>
        /// Plain text of the object (no text unless a derived element has some)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string GetPlainText()
        {
            return this.Text;
        }

        /// <summary>
        /// Vertical alignment of the object in its line
        /// </summary>
        public virtual VerticalAlignStyle GetVAlign()
        {
            return VerticalAlignStyle.Bottom;
        }

        /// <summary>
        /// Draw the object on a paint context: its content (DrawContent) in the bounds the
        /// context holds for it.
        /// </summary>
        public override void z0rt(zzz.z0ZzZzbaj p0)
        {
            base.z0rt(p0);
        }

        /// <summary>
        /// Called after the object was loaded. The base clears the modified flag.
        /// </summary>
        public override void z0zr(ElementLoadEventArgs args)
        {
            this.Modified = false;
        }

        /// <summary>
        /// Context in which the object's expressions are evaluated
        /// </summary>
        public virtual ExpressionContext CreateExpressionContext()
        {
            return null;
        }
        // Three values of every object element appear in the code only under hidden accessor
        // names; the writers and readers pair each getter with its setter through the one
        // attribute key they share, and each value is kept in a field named after that key.

        private float _z0sdj = 0;
        /// <summary>
        /// Number value the serializers keep under the attribute key z0sdj; 0 is not written
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0zfk()
        {
            return this._z0sdj;
        }

        /// <summary>
        /// Set the number value kept under the attribute key z0sdj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(float value)
        {
            this._z0sdj = value;
        }

        /// <summary>
        /// Set ZOrderStyle (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(int value)
        {
            this.ZOrderStyle = (ElementZOrderStyle)value;
        }

        private bool _z0unj = true;
        /// <summary>
        /// True/false value the serializers keep under the attribute key z0unj, true by default
        /// (the writers write it only when it is false); the storage writers read it under this
        /// name. The object's z-order is ZOrderStyle, not this.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0adk()
        {
            return this._z0unj;
        }

        /// <summary>
        /// The same value as z0adk(), under the name the XML writer reads it (an element's own
        /// z0ydk is its class name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0ydk()
        {
            return this._z0unj;
        }

        /// <summary>
        /// Set the true/false value kept under the attribute key z0unj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(bool value)
        {
            this._z0unj = value;
        }

        private string _z0gbk = null;
        /// <summary>
        /// Text value the serializers keep under the attribute key z0gbk
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0ddk()
        {
            return this._z0gbk;
        }

        /// <summary>
        /// Set the text value kept under the attribute key z0gbk
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0hdk(string value)
        {
            this._z0gbk = value;
        }

        /// <summary>
        /// Space between the frame of an object and the content it hosts, on each side: one
        /// screen pixel, 3 of the document's 1/300-inch units
        /// </summary>
        internal const float z0xdk = 3f;

        private string _z0qmk = null;

        /// <summary>
        /// Text value the serializers keep under the attribute key z0qmk
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0odk()
        {
            return this._z0qmk;
        }

        /// <summary>
        /// Set the text value kept under the attribute key z0qmk
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(string value)
        {
            this._z0qmk = value;
        }

        private string _z0hyj = null;

        /// <summary>
        /// Text value the serializers keep under the attribute key z0hyj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0qdk()
        {
            return this._z0hyj;
        }

        /// <summary>
        /// Set the text value kept under the attribute key z0hyj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(string value)
        {
            this._z0hyj = value;
        }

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
        /// JavaScriptForDoubleClick (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0fdk()
        {
            return this.JavaScriptForDoubleClick;
        }

        /// <summary>
        /// Deleteable (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0gdk()
        {
            return this.Deleteable;
        }

        /// <summary>
        /// EmitDataFieldName (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0kdk()
        {
            return this.EmitDataFieldName;
        }

        /// <summary>
        /// ToolTip (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0ldk()
        {
            return this.ToolTip;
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
        /// UserFlags (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int z0rdk()
        {
            return this.UserFlags;
        }

        /// <summary>
        /// JavaScriptForClick (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0sdk()
        {
            return this.JavaScriptForClick;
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
        /// Set Deleteable (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(bool value)
        {
            this.Deleteable = value;
        }

        /// <summary>
        /// Set UserFlags (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(int value)
        {
            this.UserFlags = value;
        }
        #endregion accessors the serializers use

    }
}
