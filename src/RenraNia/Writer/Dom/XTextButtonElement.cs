using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Button element: runs a command or a script when clicked
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XButton")]
    public partial class XTextButtonElement : XTextObjectElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextButtonElement()
        {
        }

        /// <summary>
        /// Kind of the element
        /// </summary>
        public override ElementType _ElementType
        {
            get
            {
                return ElementType.Button;
            }
        }

        private RenraNia.Drawing.XImageValue _Image = null;
        /// <summary>
        /// Image shown on the button
        /// </summary>
        public RenraNia.Drawing.XImageValue Image
        {
            get
            {
                return this._Image;
            }
            set
            {
                this._Image = value;
            }
        }

        private bool _AutoSize = false;
        /// <summary>
        /// Whether the button takes the size of its text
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

        private string _CommandName = null;
        /// <summary>
        /// Name of the editor command the button runs
        /// </summary>
        [DefaultValue(null)]
        public string CommandName
        {
            get
            {
                return this._CommandName;
            }
            set
            {
                this._CommandName = value;
            }
        }

        private bool _PrintAsText = false;
        /// <summary>
        /// Whether the button is printed as plain text
        /// </summary>
        [DefaultValue(false)]
        public bool PrintAsText
        {
            get
            {
                return this._PrintAsText;
            }
            set
            {
                this._PrintAsText = value;
            }
        }

        private string _ScriptTextForClick = null;
        /// <summary>
        /// Script run when the button is clicked
        /// </summary>
        [DefaultValue(null)]
        public string ScriptTextForClick
        {
            get
            {
                return this._ScriptTextForClick;
            }
            set
            {
                this._ScriptTextForClick = value;
            }
        }

        private string _Text = null;
        /// <summary>
        /// Text on the button
        /// </summary>
        [DefaultValue(null)]
        public override string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                this._Text = value;
            }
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
        #endregion accessors the serializers use

    }
}
