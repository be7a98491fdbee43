using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// How a property marked with HtmlAttributeAttribute is held in its HTML attribute
    /// (zzz.HtmlAttributePropertyInfo.AttributeValueType).
    /// </summary>
    [ComVisible(false)]
    public enum HtmlAttributeValueType
    {
        /// <summary>
        /// As text, by the value's kind (colour, date, enum, serializable text, properties text).
        /// </summary>
        Normal = 0,

        /// <summary>
        /// As the base64 text of the value's binary serialization.
        /// </summary>
        Binary = 1
    }
}
