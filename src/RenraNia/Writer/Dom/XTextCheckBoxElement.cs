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

    }
}
