using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Partition image element: an image divided into areas the user can pick
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XPartitionImage")]
    public class XTextPartitionImageElement : XTextImageElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextPartitionImageElement()
        {
        }

        private string _DivCharForMultiMode = null;
        /// <summary>
        /// Separator between the names of several picked areas
        /// </summary>
        [DefaultValue(null)]
        public string DivCharForMultiMode
        {
            get
            {
                return this._DivCharForMultiMode;
            }
            set
            {
                this._DivCharForMultiMode = value;
            }
        }

        private string _ElementIDForExporting = null;
        /// <summary>
        /// ID of the element the picked areas are written to
        /// </summary>
        [DefaultValue(null)]
        public string ElementIDForExporting
        {
            get
            {
                return this._ElementIDForExporting;
            }
            set
            {
                this._ElementIDForExporting = value;
            }
        }

        private int _IdentyColorARGBValue = 0;
        /// <summary>
        /// Colour (ARGB) that marks a picked area
        /// </summary>
        [DefaultValue(0)]
        public int IdentyColorARGBValue
        {
            get
            {
                return this._IdentyColorARGBValue;
            }
            set
            {
                this._IdentyColorARGBValue = value;
            }
        }

        private bool _IsIdentyPartition = false;
        /// <summary>
        /// Whether picked areas are marked
        /// </summary>
        [DefaultValue(false)]
        public bool IsIdentyPartition
        {
            get
            {
                return this._IsIdentyPartition;
            }
            set
            {
                this._IsIdentyPartition = value;
            }
        }

        private bool _IsMultiSelect = false;
        /// <summary>
        /// Whether several areas may be picked
        /// </summary>
        [DefaultValue(false)]
        public bool IsMultiSelect
        {
            get
            {
                return this._IsMultiSelect;
            }
            set
            {
                this._IsMultiSelect = value;
            }
        }

        private XImagePartitionList _PartitionList = null;
        /// <summary>
        /// Areas of the image
        /// </summary>
        [DefaultValue(null)]
        public XImagePartitionList PartitionList
        {
            get
            {
                return this._PartitionList;
            }
            set
            {
                this._PartitionList = value;
            }
        }

        private string _Url = null;
        /// <summary>
        /// Address the image comes from
        /// </summary>
        [DefaultValue(null)]
        public string Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this._Url = value;
            }
        }

        /// <summary>
        /// The image (the same as Image)
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public RenraNia.Drawing.XImageValue XImage
        {
            get
            {
                return this.Image;
            }
            set
            {
                this.Image = value;
            }
        }
    }
}
