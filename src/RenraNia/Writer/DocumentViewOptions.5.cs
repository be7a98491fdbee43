using System;
using System.ComponentModel;
using System.Drawing;
using zzz;

namespace RenraNia.Writer
{
    public partial class DocumentViewOptions
    {
        /// <summary>
        /// The colour kept as text in AdornTextBackColorValue; Color.Empty when that is not set.
        /// </summary>
        [Browsable(false)]
        public Color AdornTextBackColor
        {
            get { return XmlSerializeHelper.StringToColor(this.AdornTextBackColorValue, Color.Empty); }
            set { this.AdornTextBackColorValue = value.IsEmpty ? null : XmlSerializeHelper.ColorToString(value); }
        }
    }
}
