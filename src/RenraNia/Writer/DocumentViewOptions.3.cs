using System;
using System.ComponentModel;
using System.Drawing;
using zzz;

namespace RenraNia.Writer
{
    public partial class DocumentViewOptions
    {
        /// <summary>
        /// The ARGB value of a colour that is not set (Color.Empty): the HTML writer writes a field
        /// border colour only when its ARGB differs from this.
        /// </summary>
        internal const int z0uqk = 0;

        /// <summary>
        /// The colour kept as text in NoneBorderColorValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color NoneBorderColor
        {
            get { return XmlSerializeHelper.StringToColor(this.NoneBorderColorValue, Color.Empty); }
            set { this.NoneBorderColorValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }
    }
}
