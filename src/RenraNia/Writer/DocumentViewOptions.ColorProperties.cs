using System.ComponentModel;
using System;
using System.Drawing;
using zzz;

namespace RenraNia.Writer
{
    public partial class DocumentViewOptions
    {
        /// <summary>
        /// 呈现时是否只输出正文内容（不输出页眉页脚等页面内容）；只是记录设置的值
        /// </summary>
        [DefaultValue(false)]
        public bool ContentOnly { get; set; }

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
