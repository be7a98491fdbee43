using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextImageElement
    {
        private bool _z0zqj = true;
        /// <summary>
        /// True/false value the storage formats keep under the attribute key z0zqj (true when not set;
        /// the writers write it only when false)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0ydk()
        {
            return this._z0zqj;
        }

        /// <summary>
        /// Set the true/false value kept under the attribute key z0zqj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0jdk(bool value)
        {
            this._z0zqj = value;
        }
    }
}
