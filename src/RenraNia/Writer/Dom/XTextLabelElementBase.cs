using RenraNia.Writer.Data;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.Writer.Data;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Base of the label elements: an object that shows a text
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XLabelBase")]
    public partial class XTextLabelElementBase : XTextObjectElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextLabelElementBase()
        {
        }

        private string _Text = null;
        /// <summary>
        /// Text of the label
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

        private object _DataBoundNode = null;
        /// <summary>
        /// Data source node the label was bound to
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public object DataBoundNode
        {
            get
            {
                return this._DataBoundNode;
            }
            set
            {
                this._DataBoundNode = value;
            }
        }

        private bool _DataBoundNodeValueUsed = false;
        /// <summary>
        /// Whether the bound node's value was used
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool DataBoundNodeValueUsed
        {
            get
            {
                return this._DataBoundNodeValueUsed;
            }
            set
            {
                this._DataBoundNodeValueUsed = value;
            }
        }
        #region accessors the serializers use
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
