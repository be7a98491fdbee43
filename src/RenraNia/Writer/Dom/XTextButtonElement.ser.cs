using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextButtonElement
    {
        private RenraNia.Drawing.XImageValue _SecondImage = null;
        /// <summary>
        /// Second image of the button, which the storage formats and the XML format write after
        /// Image (the XML reader sets it through z0ldk)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Drawing.XImageValue z0hdk()
        {
            return this._SecondImage;
        }

        /// <summary>
        /// Set the second image read by z0hdk()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(RenraNia.Drawing.XImageValue value)
        {
            this._SecondImage = value;
        }

        private RenraNia.Drawing.XImageValue _ThirdImage = null;
        /// <summary>
        /// Third image of the button, written after the second one (the readers set it through
        /// z0kdk); the element's line stays reachable through XTextElement.z0jdk()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new RenraNia.Drawing.XImageValue z0jdk()
        {
            return this._ThirdImage;
        }

        /// <summary>
        /// Set the third image read by z0jdk()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(RenraNia.Drawing.XImageValue value)
        {
            this._ThirdImage = value;
        }
    }
}
