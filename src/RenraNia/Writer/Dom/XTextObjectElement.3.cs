using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextObjectElement
    {
        private ElementZOrderStyle _ZOrderStyle = ElementZOrderStyle.Normal;
        /// <summary>
        /// Whether the object is drawn above or below the text (both storage formats write and read it for every object element)
        /// </summary>
        [DefaultValue(ElementZOrderStyle.Normal)]
        public ElementZOrderStyle ZOrderStyle
        {
            get
            {
                return this._ZOrderStyle;
            }
            set
            {
                this._ZOrderStyle = value;
            }
        }
    }
}
