using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextCheckBoxElementBase
    {
        internal string _z0ftk = null;
        /// <summary>
        /// Additional text the storage formats keep under the attribute key z0ftk
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string z0zdk()
        {
            return this._z0ftk;
        }

        /// <summary>
        /// Set the additional text kept under the attribute key z0ftk (the object's z0zfk(string) is its z0qmk
        /// text)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0zfk(string value)
        {
            this._z0ftk = value;
        }

        internal bool _z0ztk = false;
        /// <summary>
        /// Set the true/false state the storage formats keep under the attribute key z0ztk (the check and radio
        /// boxes answer it through z0pdk(); the object's z0zfk(bool) is Deleteable)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0zfk(bool value)
        {
            this._z0ztk = value;
        }
    }
}
