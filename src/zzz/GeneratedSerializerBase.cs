/*
 * Provides the reader and writer objects that GeneratedSerializer casts to, so both XmlSerializer
 * paths end in the document reader and writer types.
 */
namespace zzz
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Policy;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml.XPath;

    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class GeneratedSerializerBase : XmlSerializer
    {
        protected GeneratedSerializerBase()
        {
        }

        /// <summary>
        /// XmlSerializer asks for a new reader on every Deserialize call.
        /// GeneratedSerializer.Deserialize relies on it being DocumentXmlSerializationReader.
        /// </summary>
        protected override XmlSerializationReader CreateReader()
        {
            return new DocumentXmlSerializationReader();
        }

        protected override XmlSerializationWriter CreateWriter()
        {
            // Every Serialize call gets a new writer instance, matching CreateReader.
            // GeneratedSerializer.Serialize casts this result and would throw if a different
            // writer type came back.
            return new DocumentXmlSerializationWriter();
        }
    }
}
