using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextLabelElementBase
    {
        private bool _z0fbj = false;
        /// <summary>
        /// True/false value the storage formats keep under the attribute key z0fbj (written only when true)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0ldk()
        {
            return this._z0fbj;
        }

        /// <summary>
        /// Set the true/false value kept under the attribute key z0fbj
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void z0zfk(bool value)
        {
            this._z0fbj = value;
        }

        private PageLabelTextList _z0iak = null;
        /// <summary>
        /// Page title texts the storage formats write and read for the label kinds that cast to this base
        /// (the barcode elements); a label element keeps its own in PageTitleTexts
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PageLabelTextList z0zfk()
        {
            return this._z0iak;
        }

        /// <summary>
        /// Set the page title texts kept for z0zfk()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(PageLabelTextList value)
        {
            this._z0iak = value;
        }
    }
}
