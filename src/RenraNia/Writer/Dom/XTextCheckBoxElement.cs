using System.ComponentModel;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Check box element
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XCheckBox")]
    public partial class XTextCheckBoxElement : XTextCheckBoxElementBase
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextCheckBoxElement()
        {
            this.ControlStyle = CheckBoxControlStyle.CheckBox;
        }

        /// <summary>
        /// The true/false value kept under the attribute key z0ztk (the writers read it under
        /// this name; the base's z0pdk is the name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0pdk()
        {
            return this._z0ztk;
        }

    }
}
