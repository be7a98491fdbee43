using RenraNia.Writer.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Writer.Data;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// One-dimensional barcode element
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XNewBarcode")]
    public class XTextNewBarcodeElement : XTextLabelElementBase
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextNewBarcodeElement()
        {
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

        private int _BarcodeStyle = 0;
        /// <summary>
        /// Kind of the barcode, as the value of the barcode style enumeration
        /// </summary>
        [DefaultValue(0)]
        public int BarcodeStyle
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

        private bool _ShowMergeBlock = false;
        /// <summary>
        /// Whether the merge blocks are drawn
        /// </summary>
        [DefaultValue(false)]
        public bool ShowMergeBlock
        {
            get
            {
                return this._ShowMergeBlock;
            }
            set
            {
                this._ShowMergeBlock = value;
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

        private string _Text = null;
        /// <summary>
        /// Text the barcode encodes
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

        /// <summary>
        /// Set the kind of the barcode
        /// </summary>
        public void SetBarcodeStyle(int style)
        {
            this.BarcodeStyle = style;
        }

        /// <summary>
        /// Kind of the barcode
        /// </summary>
        public int getBarcodeType()
        {
            return this.BarcodeStyle;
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
        /// Set ValueBinding (the serializers write it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(XDataBinding value)
        {
            this.ValueBinding = value;
        }
        #endregion accessors the serializers use

    }
}
