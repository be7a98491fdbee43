/*
 * A document object element sized only by height, which starts at 100, and whose resize mode
 * always reads as height-only.
 */
using RenraNia.WinForms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    [DCPublishAPI]
    [XmlType("BlankLine")]
    [zzz.z0ZzZzgmj("BlankLineElement")]
    [ComVisible(false)]
    public class XTextBlankLineElement : XTextObjectElement
    {
        public XTextBlankLineElement()
        {
            // Sets the value that DefaultValue(100f) declares, so XmlSerializer omits Height for
            // an untouched element.
            this.Height = 100;
        }

        [XmlElement]
        [DefaultValue(100f)]
        public override float Height
        {
            get
            {
                return base.Height;
            }
            set
            {
                base.Height = value;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public override ResizeableType Resizeable
        {
            get
            {
                return ResizeableType.Height;
            }
            // Assignments are discarded, so the getter's ResizeableType.Height can never be
            // overridden.
            set
            {
            }
        }
    }
}
