using System.ComponentModel;
using RenraNia.Writer.Data;

namespace RenraNia.Writer.Dom
{
    public partial class XTextControlHostElement
    {
        private XMLViewStateBag _z0otj = null;
        /// <summary>
        /// The view-state bag the storage formats write and read for the hosted control (element name z0otj)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new XMLViewStateBag z0adk()
        {
            return this._z0otj;
        }

        /// <summary>
        /// Set the view-state bag kept for the hosted control
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(XMLViewStateBag value)
        {
            this._z0otj = value;
        }
    }
}
