using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// End-of-content mark. The generated XML writer and reader (zzz.DocumentXmlSerializationWriter, zzz.DocumentXmlSerializationReader)
    /// know it as an element kind of its own: a bare mark writes nothing and reads as null.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class XTextEOFElement : XTextElement
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextEOFElement()
        {
        }
    }
}
