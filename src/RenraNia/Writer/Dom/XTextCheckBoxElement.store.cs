using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextCheckBoxElement
    {
        /// <summary>
        /// The true/false state kept under the attribute key z0ztk (written only when true; the box's name is
        /// XTextObjectElement.z0pdk())
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0pdk()
        {
            return this._z0ztk;
        }
    }
}
