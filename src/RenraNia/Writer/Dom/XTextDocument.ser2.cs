using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// Whether the values of the document's parameters are serialized with it. The web engine
        /// sets it from its options' SerializeParameterValue (z0adk(bool), read by z0ksk()); the XML serializer writes it when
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
    }
}
