using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextMediaElement
    {
        private bool _z0xbj = true;
        /// <summary>
        /// True/false value the storage formats keep under the attribute key z0xbj (true when not set; written
        /// only when false)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0fdk()
        {
            return this._z0xbj;
        }

        /// <summary>
        /// Set the true/false value kept under the attribute key z0xbj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0zfk(bool value)
        {
            this._z0xbj = value;
        }

        private string _z0ikj = null;
        /// <summary>
        /// Text value the storage formats keep under the attribute key z0ikj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string z0hdk()
        {
            return this._z0ikj;
        }

        /// <summary>
        /// Set the text value kept under the attribute key z0ikj (the object's z0zfk(string) is its z0qmk text)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0zfk(string value)
        {
            this._z0ikj = value;
        }

        private TempClassForSer20200817 _z0anj = null;
        /// <summary>
        /// The nested settings the storage formats write and read under the element name z0anj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new TempClassForSer20200817 z0sdk()
        {
            return this._z0anj;
        }

        /// <summary>
        /// Set the nested settings kept under the element name z0anj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(TempClassForSer20200817 value)
        {
            this._z0anj = value;
        }
    }
}
