/*
 * Handles one XML root element for XmlSerializer. CanDeserialize checks the element's name and
 * namespace. Deserialize and Serialize cast the reader and writer made by GeneratedSerializerBase
 * and pass the work to their z0zfk methods.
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
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml.XPath;

    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public sealed class GeneratedSerializer : GeneratedSerializerBase
    {
        protected override object Deserialize(XmlSerializationReader reader)
        {
            // The cast holds because the base class CreateReader returns DocumentXmlSerializationReader; any other
            // reader type throws InvalidCastException.
            return ((DocumentXmlSerializationReader) reader).z0zfk();
        }

        public GeneratedSerializer()
        {
        }

        public override bool CanDeserialize(XmlReader xmlReader)
        {
            // IsStartElement first skips whitespace and comments to the next content node. It then
            // returns true only for an element named by z0ZzZzmlf.z0hdk that has no namespace, so
            // the same name with any namespace URI is refused.
            return xmlReader.IsStartElement(z0ZzZzmlf.z0hdk, "");
        }

        /// <summary>
        /// As with Deserialize, this cast relies on the base class CreateWriter, so a writer of
        /// another type throws InvalidCastException.
        /// </summary>
        protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
        {
            ((DocumentXmlSerializationWriter) writer).z0zfk(objectToSerialize);
        }
    }
}
