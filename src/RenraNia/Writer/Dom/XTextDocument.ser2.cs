using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        private bool _SerializeParameterValue = false;
        /// <summary>
        /// Whether the values of the document's parameters are serialized with it. The web engine
        /// sets it from its options' SerializeParameterValue; the XML serializer writes it when
        /// true and reads it back.
        /// </summary>
        [DefaultValue(false)]
        public bool SerializeParameterValue
        {
            get
            {
                return this._SerializeParameterValue;
            }
            set
            {
                this._SerializeParameterValue = value;
            }
        }

        /// <summary>
        /// Set SerializeParameterValue (the XML serializer and the web engine set it under this name)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void z0adk(bool value)
        {
            this._SerializeParameterValue = value;
        }
    }
}
