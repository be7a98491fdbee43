using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Two-dimensional barcode element
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XTDBarcode")]
    public class XTextTDBarcodeElement : XTextObjectElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextTDBarcodeElement()
        {
        }

        private DCTDBarcodeType _BarcodeType = DCTDBarcodeType.QR;
        /// <summary>
        /// Kind of the barcode
        /// </summary>
        [DefaultValue(DCTDBarcodeType.QR)]
        public DCTDBarcodeType BarcodeType
        {
            get
            {
                return this._BarcodeType;
            }
            set
            {
                this._BarcodeType = value;
            }
        }

        private DCTBErroeCorrectionLevelType _ErroeCorrectionLevel = DCTBErroeCorrectionLevelType.M;
        /// <summary>
        /// Error correction level
        /// </summary>
        [DefaultValue(DCTBErroeCorrectionLevelType.M)]
        public DCTBErroeCorrectionLevelType ErroeCorrectionLevel
        {
            get
            {
                return this._ErroeCorrectionLevel;
            }
            set
            {
                this._ErroeCorrectionLevel = value;
            }
        }

        private RenraNia.Drawing.VerticalAlignStyle _VAlign = RenraNia.Drawing.VerticalAlignStyle.Bottom;
        /// <summary>
        /// Vertical alignment of the barcode in its line
        /// </summary>
        [DefaultValue(RenraNia.Drawing.VerticalAlignStyle.Bottom)]
        public RenraNia.Drawing.VerticalAlignStyle VAlign
        {
            get
            {
                return this._VAlign;
            }
            set
            {
                this._VAlign = value;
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
        /// BarcodeType (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Writer.Dom.DCTDBarcodeType z0kdk()
        {
            return this.BarcodeType;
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
        /// ErroeCorrectionLevel (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Writer.Dom.DCTBErroeCorrectionLevelType z0zfk()
        {
            return this.ErroeCorrectionLevel;
        }
        #endregion accessors the serializers use

    }
}
