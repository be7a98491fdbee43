using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextTableRowElement
    {
        private bool _z0loj = false;
        /// <summary>
        /// True/false value the storage formats keep under the attribute key z0loj (written only when true)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0odk()
        {
            return this._z0loj;
        }

        /// <summary>
        /// Set the true/false value kept under the attribute key z0loj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(bool value)
        {
            this._z0loj = value;
        }
    }
}
