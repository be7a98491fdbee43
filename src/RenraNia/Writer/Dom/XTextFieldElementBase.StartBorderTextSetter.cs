using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextFieldElementBase
    {
        private string _z0thj = null;
        /// <summary>
        /// Set the start border text read under the attribute key z0thj for the field kinds that are no input
        /// fields (input fields keep it in StartBorderText); kept as read
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(string value)
        {
            this._z0thj = value;
        }
    }
}
