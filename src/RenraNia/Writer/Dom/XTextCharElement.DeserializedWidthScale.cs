using System.Runtime.Serialization;

namespace RenraNia.Writer.Dom
{
    public partial class XTextCharElement
    {
        /// <summary>
        /// The width scale is not serialized: a char read back from binary data starts at the
        /// scale 1 a new char has, not at 0 (which would draw it with an empty font).
        /// </summary>
        [OnDeserialized]
        private void OnDeserializedWidthScale(StreamingContext context)
        {
            this.m_WidthScale = 1f;
        }
    }
}
