/*
 * Serializes and deserializes a RenraNia.Writer.Data.KBLibrary under one fixed root element in the
 * empty namespace by overriding the factory hooks of XmlSerializer. CreateWriter and CreateReader
 * supply the nested writer and reader. The base class then passes those same objects to Serialize
 * and Deserialize, which cast them back and call WriteRoot or ReadRoot. Both sides take the root
 * name from the shared static RootElementName, so writing and reading agree on it.
 */
#pragma warning disable
namespace zzz
{
    using System.CodeDom.Compiler;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    internal class KBLibrarySerializer : XmlSerializer
    {
        protected override XmlSerializationWriter CreateWriter()
        {
            return new KBLibraryWriter();
        }

        /// <summary>
        /// The cast holds only for a writer made by CreateWriter; any other XmlSerializationWriter
        /// raises an InvalidCastException.
        /// </summary>
        protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
        {
            ((KBLibraryWriter)writer).WriteRoot(objectToSerialize);
        }

        public override bool CanDeserialize(XmlReader xmlReader)
        {
            // IsStartElement first moves past whitespace, comments and the declaration. A root
            // with the right local name but a non-empty namespace is rejected.
            return xmlReader.IsStartElement(RootElementName, string.Empty);
        }

        private static readonly string RootElementName = z0ZzZzokf.z0cdk;

        public KBLibrarySerializer()
        {
        }

        protected override object Deserialize(XmlSerializationReader reader)
        {
            return ((KBLibraryReader)reader).ReadRoot();
        }

        protected override XmlSerializationReader CreateReader()
        {
            return new KBLibraryReader();
        }

        private class KBLibraryWriter : DocumentXmlSerializationWriter
        {
            public KBLibraryWriter()
            {
            }

            public void WriteRoot(object p0)
            {
                WriteStartDocument();
                // A null object still yields a document, containing a root tag flagged with
                // xsi:nil instead of content.
                if (p0 == null)
                {
                    WriteNullTagLiteral(KBLibrarySerializer.RootElementName, string.Empty);
                }
                else
                {
                    TopLevelElement();
                    // An object that is not a KBLibrary fails on this cast after the document
                    // start has been written but before its root element is written.
                    z0zfk(KBLibrarySerializer.RootElementName, string.Empty, (RenraNia.Writer.Data.KBLibrary)p0, true, false);
                }
            }
        }

        private class KBLibraryReader : DocumentXmlSerializationReader
        {
            public KBLibraryReader()
            {
            }

            public object ReadRoot()
            {
                object result = null;
                // After MoveToContent the reader is on the root element or at a non-content
                // position such as end of file.
                Reader.MoveToContent();
                if (Reader.NodeType == XmlNodeType.Element)
                {
                    string localName = Reader.LocalName;
                    if (localName == KBLibrarySerializer.RootElementName)
                    {
                        result = z0rqk(true, true);
                    }
                    else
                    {
                        throw CreateUnknownNodeException();
                    }
                }
                else
                {
                    // With no element present, the node goes to UnknownNode and null is returned,
                    // whereas a wrong root name throws.
                    UnknownNode(null, Reader.LocalName);
                }

                return result;
            }
        }
    }
}
