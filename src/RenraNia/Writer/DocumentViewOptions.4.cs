using System;
using System.ComponentModel;
using System.Drawing;
using zzz;

namespace RenraNia.Writer
{
    public partial class DocumentViewOptions
    {
        /// <summary>
        /// The colour kept as text in SelectionHightlightMaskColorValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color SelectionHightlightMaskColor
        {
            get { return XmlSerializeHelper.StringToColor(this.SelectionHightlightMaskColorValue, Color.Empty); }
            set { this.SelectionHightlightMaskColorValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }

        /// <summary>
        /// The colour kept as text in MaskColorForJumpPrintValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color MaskColorForJumpPrint
        {
            get { return XmlSerializeHelper.StringToColor(this.MaskColorForJumpPrintValue, Color.Empty); }
            set { this.MaskColorForJumpPrintValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }
    }
}
