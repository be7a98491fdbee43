using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextInputFieldElement
    {
        /// <summary>
        /// Whether the field lets the HTML writer write it as a whole field with its client ID;
        /// no field refuses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool z0xu(zzz.HtmlOutputProvider writer)
        {
            return true;
        }
    }
}
