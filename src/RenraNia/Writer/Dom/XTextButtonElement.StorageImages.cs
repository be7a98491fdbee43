using System.ComponentModel;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    public partial class XTextButtonElement
    {

        private XImageValue _z0mok = null;
        /// <summary>
        /// Second image the storage formats keep under the element name z0mok
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new XImageValue z0hdk()
        {
            return this._z0mok;
        }

        /// <summary>
        /// Set the image kept under the element name z0mok
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(XImageValue value)
        {
            this._z0mok = value;
        }

        private XImageValue _z0ayj = null;
        /// <summary>
        /// Third image the storage formats keep under the element name z0ayj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new XImageValue z0jdk()
        {
            return this._z0ayj;
        }

        /// <summary>
        /// Set the image kept under the element name z0ayj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(XImageValue value)
        {
            this._z0ayj = value;
        }
    }
}
