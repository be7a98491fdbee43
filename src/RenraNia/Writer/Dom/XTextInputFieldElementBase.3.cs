using System.ComponentModel;
using System.Drawing;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextInputFieldElementBase
    {
        private StringAlignment _Alignment = StringAlignment.Near;
        /// <summary>
        /// Alignment of the field (both storage formats write and read it for every input field)
        /// </summary>
        [DefaultValue(StringAlignment.Near)]
        public StringAlignment Alignment
        {
            get
            {
                return this._Alignment;
            }
            set
            {
                this._Alignment = value;
            }
        }
    }
}
