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
