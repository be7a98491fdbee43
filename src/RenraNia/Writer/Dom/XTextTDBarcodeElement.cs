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

        private bool _WebClientSelected = false;
        /// <summary>
        /// Whether the barcode is selected in the web client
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
    }
}
