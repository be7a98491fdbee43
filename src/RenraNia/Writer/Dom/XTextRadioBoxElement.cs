using System.ComponentModel;
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Radio box element: checking it unchecks the other radio boxes of its group
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    [XmlType("XRadioBox")]
    public partial class XTextRadioBoxElement : XTextCheckBoxElementBase
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextRadioBoxElement()
        {
            this.ControlStyle = CheckBoxControlStyle.RadioBox;
        }
        #region accessors the serializers use
        /// <summary>
        /// Readonly (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool z0bdk_jiejie20250110151206()
        {
            return this.Readonly;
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
        #endregion accessors the serializers use

    }
}
