using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// One-dimensional barcode element
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XNewBarcode")]
    public class XTextNewBarcodeElement : XTextObjectElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextNewBarcodeElement()
        {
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
    }
}
