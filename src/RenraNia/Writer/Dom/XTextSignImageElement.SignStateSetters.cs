using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextSignImageElement
    {

        /// <summary>
        /// Set SignState from its number (the signing and verifying code writes it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(int value)
        {
            this.SignState = (RenraNia.Writer.Security.DCSignValidateState)value;
        }

        private int _CheckedContentVersion = 0;

        /// <summary>
        /// Keep the signed container's content version at the last check of the signature (an
        /// image's own z0zfk(int) is its shared image data index)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0zfk(int value)
        {
            this._CheckedContentVersion = value;
        }
    }
}
