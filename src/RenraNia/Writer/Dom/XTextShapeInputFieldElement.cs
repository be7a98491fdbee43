using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Input field whose content is drawn as a graphic instead of laid out as text. It is the
    /// base of the barcode, accounting number and medical expression fields: the serializers
    /// write those three under this type, the RTF and HTML writers put out such a field as the
    /// image of its content (XTextElement.CreateContentImage) unless it shows as an ordinary
    /// input field (z0jdk()).
    /// </summary>
    [DCPublishAPI]
    [Serializable]
    [ComVisible(false)]
    public partial class XTextShapeInputFieldElement : XTextInputFieldElementBase
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextShapeInputFieldElement()
        {
        }

        private bool _TabStop = true;
        /// <summary>
        /// Whether the Tab key stops at the field
        /// </summary>
        [DefaultValue(true)]
        public bool TabStop
        {
            get
            {
                return this._TabStop;
            }
            set
            {
                this._TabStop = value;
            }
        }

        private bool _z0kdk = true;
        /// <summary>
        /// First setting of the shape field, true by default; the serializers write it only when
        /// it is false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0kdk()
        {
            return this._z0kdk;
        }

        /// <summary>
        /// Set the first setting of the shape field (the serializers read it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0ldk(bool value)
        {
            this._z0kdk = value;
        }

        private bool _z0hdk = true;
        /// <summary>
        /// Whether a mouse click in the field is handled by the field (true by default; the
        /// document event handler drops the click when it is false). The serializers write it
        /// only when it is false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0hdk()
        {
            return this._z0hdk;
        }

        /// <summary>
        /// Set whether a mouse click is handled by the field (the serializers read it under this
        /// name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0zfk(bool value)
        {
            this._z0hdk = value;
        }

        /// <summary>
        /// Whether the field shows as an ordinary input field with its child elements as text.
        /// A shape field draws its content, so it answers false: the writers then put it out as
        /// one element (the image of its content) and the mouse goes to the field itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual new bool z0jdk()
        {
            return false;
        }
    }
}
