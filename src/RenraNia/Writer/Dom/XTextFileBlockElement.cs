using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// File block element: holds the content of a file shown as a block
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XFileBlock")]
    public class XTextFileBlockElement : XTextBlockElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextFileBlockElement()
        {
        }

        private string _EventTemplateName = null;
        /// <summary>
        /// Name of the event template the block uses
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

        private FileContentSource _ContentSource = null;
        /// <summary>
        /// The file's content and where it came from
        /// </summary>
        [DefaultValue(null)]
        public FileContentSource ContentSource
        {
            get
            {
                return this._ContentSource;
            }
            set
            {
                this._ContentSource = value;
            }
        }

        private bool _EnableEditFile = false;
        /// <summary>
        /// Whether the user may edit the file
        /// </summary>
        [DefaultValue(false)]
        public bool EnableEditFile
        {
            get
            {
                return this._EnableEditFile;
            }
            set
            {
                this._EnableEditFile = value;
            }
        }

        private string _ExcludeKeywords = null;
        /// <summary>
        /// Keywords left out when the file's text is searched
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

        private string _SourceFileName = null;
        /// <summary>
        /// Name of the file the content came from
        /// </summary>
        [DefaultValue(null)]
        public string SourceFileName
        {
            get
            {
                return this._SourceFileName;
            }
            set
            {
                this._SourceFileName = value;
            }
        }

        private ElementZOrderStyle _ZOrderStyle = ElementZOrderStyle.Normal;
        /// <summary>
        /// Whether the block is drawn above or below the text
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

        private float _OffsetX = 0;
        /// <summary>
        /// Horizontal offset of the block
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

        /// <summary>Set the data field name to emit (the reader calls this)</summary>
        public void SetEmitDataFieldName(string value) { this.EmitDataFieldName = value; }
        /// <summary>Set the data to emit (the reader calls this)</summary>
        public void SetEmitDataSource(RenraNia.Writer.Data.DCEmitDataSource value) { this.EmitDataSource = value; }
        /// <summary>Set whether the user may edit the file (the reader calls this)</summary>
        public void SetEnableEditFile(bool value) { this.EnableEditFile = value; }
        /// <summary>Set the event template name (the reader calls this)</summary>
        public void SetEventTemplateName(string value) { this.EventTemplateName = value; }
        /// <summary>Set the excluded keywords (the reader calls this)</summary>
        public void SetExcludeKeywords(string value) { this.ExcludeKeywords = value; }
        /// <summary>Set the click script (the reader calls this)</summary>
        public void SetJavaScriptForClick(string value) { this.JavaScriptForClick = value; }
        /// <summary>Set the double-click script (the reader calls this)</summary>
        public void SetJavaScriptForDoubleClick(string value) { this.JavaScriptForDoubleClick = value; }
        /// <summary>Set the horizontal offset (the reader calls this)</summary>
        public void SetOffsetX(float value) { this.OffsetX = value; }
        /// <summary>Set the property expressions (the reader calls this)</summary>
        public void SetPropertyExpressions(PropertyExpressionInfoList value) { this.PropertyExpressions = value; }
        /// <summary>Set the scripts (the reader calls this)</summary>
        public void SetScriptItems(RenraNia.Writer.Script.VBScriptItemList value) { this.ScriptItems = value; }
        /// <summary>Set the source file name (the reader calls this)</summary>
        public void SetSourceFileName(string value) { this.SourceFileName = value; }
        /// <summary>Set the tool tip (the reader calls this)</summary>
        public void SetToolTip(string value) { this.ToolTip = value; }
        /// <summary>Set the z-order style (the reader calls this with the parsed enum value)</summary>
        public void SetZOrderStyle(object value) { this.ZOrderStyle = (ElementZOrderStyle)value; }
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

    }
}
