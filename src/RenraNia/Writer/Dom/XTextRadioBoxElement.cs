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
        #endregion accessors the serializers use

    }
}
