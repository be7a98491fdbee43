namespace zzz
{
    /// <summary>
    /// How a described member (z0ZzZzdrk) is written in XML.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum z0ZzZzsrk
    {
        /// <summary>As a child element.</summary>
        Element = 0,

        /// <summary>As an attribute (XmlAttributeAttribute).</summary>
        Attribute = 1,

        /// <summary>As the element's text (XmlTextAttribute).</summary>
        Text = 2,

        /// <summary>A value of an enumeration.</summary>
        EnumValue = 3
    }
}
