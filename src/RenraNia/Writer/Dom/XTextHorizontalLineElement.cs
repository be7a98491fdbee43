using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Horizontal line element: a line across the text width
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XHorizontalLine")]
    public partial class XTextHorizontalLineElement : XTextObjectElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextHorizontalLineElement()
        {
        }

        private string _Description = null;
        /// <summary>
        /// Description of the line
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

        private float _LineLengthInCM = 0;
        /// <summary>
        /// Length of the line in centimetres; 0 spans the whole width
        /// </summary>
        [DefaultValue(0f)]
        public float LineLengthInCM
        {
            get
            {
                return this._LineLengthInCM;
            }
            set
            {
                this._LineLengthInCM = value;
            }
        }

        private System.Drawing.Drawing2D.DashStyle _LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        /// <summary>
        /// Dash style of the line
        /// </summary>
        [DefaultValue(System.Drawing.Drawing2D.DashStyle.Solid)]
        public System.Drawing.Drawing2D.DashStyle LineStyle
        {
            get
            {
                return this._LineStyle;
            }
            set
            {
                this._LineStyle = value;
            }
        }

        private float _Angle = 0;
        /// <summary>
        /// Angle of the line
        /// </summary>
        [DefaultValue(0f)]
        public float Angle
        {
            get
            {
                return this._Angle;
            }
            set
            {
                this._Angle = value;
            }
        }

        private bool _Editable = true;
        /// <summary>
        /// Whether the user may edit the line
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

        private string _Field = null;
        /// <summary>
        /// Name of the data field
        /// </summary>
        [DefaultValue(null)]
        public string Field
        {
            get
            {
                return this._Field;
            }
            set
            {
                this._Field = value;
            }
        }

        private string _GUID = null;
        /// <summary>
        /// Global identifier of the line
        /// </summary>
        [DefaultValue(null)]
        public string GUID
        {
            get
            {
                return this._GUID;
            }
            set
            {
                this._GUID = value;
            }
        }

        private string _Key = null;
        /// <summary>
        /// Key of the line
        /// </summary>
        [DefaultValue(null)]
        public string Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                this._Key = value;
            }
        }

        private float _Opacity = 1;
        /// <summary>
        /// Opacity of the line, from 0 to 1
        /// </summary>
        [DefaultValue(1f)]
        public float Opacity
        {
            get
            {
                return this._Opacity;
            }
            set
            {
                this._Opacity = value;
            }
        }

        private string _Source = null;
        /// <summary>
        /// Source of the line
        /// </summary>
        [DefaultValue(null)]
        public string Source
        {
            get
            {
                return this._Source;
            }
            set
            {
                this._Source = value;
            }
        }

        private RenraNia.Drawing.VerticalAlignStyle _VerticalAlign = RenraNia.Drawing.VerticalAlignStyle.Middle;
        /// <summary>
        /// Vertical alignment of the line
        /// </summary>
        [DefaultValue(RenraNia.Drawing.VerticalAlignStyle.Middle)]
        public RenraNia.Drawing.VerticalAlignStyle VerticalAlign
        {
            get
            {
                return this._VerticalAlign;
            }
            set
            {
                this._VerticalAlign = value;
            }
        }

        /// <summary>Set the angle (the reader calls this)</summary>
        public void SetAngle(float value) { this.Angle = value; }
        /// <summary>Set whether the user may edit the line (the reader calls this)</summary>
        public void SetEditable(bool value) { this.Editable = value; }
        /// <summary>Set the data field (the reader calls this)</summary>
        public void SetField(string value) { this.Field = value; }
        /// <summary>Set the global identifier (the reader calls this)</summary>
        public void SetGUID(string value) { this.GUID = value; }
        /// <summary>Set the key (the reader calls this)</summary>
        public void SetKey(string value) { this.Key = value; }
        /// <summary>Set the opacity (the reader calls this)</summary>
        public void SetOpacity(float value) { this.Opacity = value; }
        /// <summary>Set the source (the reader calls this)</summary>
        public void SetSource(string value) { this.Source = value; }
        /// <summary>Set the vertical alignment (the reader calls this with the parsed enum value)</summary>
        public void SetVerticalAlign(object value) { this.VerticalAlign = (RenraNia.Drawing.VerticalAlignStyle)value; }
        /// <summary>Set the description (the reader calls this)</summary>
        public void SetDescription(string value) { this.Description = value; }
        /// <summary>Set the data to emit (the reader calls this)</summary>
        public void SetDataSource(RenraNia.Writer.Data.DCEmitDataSource value) { this.EmitDataSource = value; }
        /// <summary>Set the property expressions (the reader calls this)</summary>
        public void SetPropertyExpressions(PropertyExpressionInfoList value) { this.PropertyExpressions = value; }
        /// <summary>Set the scripts (the reader calls this)</summary>
        public void SetScripts(RenraNia.Writer.Script.VBScriptItemList value) { this.ScriptItems = value; }
        /// <summary>Set the tag (the reader calls this)</summary>
        public void SetTag(string value) { this.Tag = value; }
        #region accessors the serializers use
        /// <summary>
        /// JavaScriptForDoubleClick (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string z0fdk()
        {
            return this.JavaScriptForDoubleClick;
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
        /// Deleteable (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0gdk()
        {
            return this.Deleteable;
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
        #endregion accessors the serializers use

        private float _LineWidth = 1f;
        /// <summary>
        /// Width of the line, in document units (the serializers write it when it is not 1)
        /// </summary>
        [DefaultValue(1f)]
        public float LineWidth
        {
            get { return this._LineWidth; }
            set { this._LineWidth = value; }
        }

    }
}
