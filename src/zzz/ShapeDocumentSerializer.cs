/*
 * Serializes and deserializes a RenraNia.ShapeEditor.Dom.ShapeDocument under one fixed root
 * element in the empty namespace, using the same factory pattern as the other serializers.
 * CreateWriter and CreateReader build the nested writer and reader, which the base XmlSerializer
 * hands back to Serialize and Deserialize for casting. Unlike a plain read, ReadRoot calls z0yk on
 * the document it builds before returning it, passing ShapeFileFormat.Xml. The root name comes
 * from one static field shared by both directions.
 */
#pragma warning disable
namespace zzz
{
    using System.CodeDom.Compiler;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    internal class ShapeDocumentSerializer : XmlSerializer
    {
        protected override XmlSerializationWriter CreateWriter()
        {
            return new ShapeDocumentWriter();
        }

        /// <summary>
        /// Only a writer produced by CreateWriter survives this cast.
        /// </summary>
        protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
        {
            ((ShapeDocumentWriter)writer).WriteRoot(objectToSerialize);
        }

        public override bool CanDeserialize(XmlReader xmlReader)
        {
            // The match requires the exact local name and the empty namespace URI, after skipping
            // non-content nodes.
            return xmlReader.IsStartElement(RootElementName, string.Empty);
        }

        private static readonly string RootElementName = z0ZzZzyxg.z0pak;

        public ShapeDocumentSerializer()
        {
        }

        protected override object Deserialize(XmlSerializationReader reader)
        {
            return ((ShapeDocumentReader)reader).ReadRoot();
        }

        protected override XmlSerializationReader CreateReader()
        {
            return new ShapeDocumentReader();
        }

        private class ShapeDocumentWriter : DocumentXmlSerializationWriter
        {
            public ShapeDocumentWriter()
            {
            }

            public void WriteRoot(object p0)
            {
                WriteStartDocument();
                if (p0 == null)
                {
                    // For null, the output is a root element marked xsi:nil and no document
                    // content.
                    WriteNullTagLiteral(ShapeDocumentSerializer.RootElementName, string.Empty);
                }
                else
                {
                    TopLevelElement();
                    // Passing anything other than a ShapeDocument throws on this cast, after the
                    // document start has been written.
                    z0zfk(ShapeDocumentSerializer.RootElementName, string.Empty, (RenraNia.ShapeEditor.Dom.ShapeDocument)p0, true, false);
                }
            }
        }

        private class ShapeDocumentReader : DocumentXmlSerializationReader
        {
            public ShapeDocumentReader()
            {
            }

            public object ReadRoot()
            {
                object result = null;
                // Leading whitespace, comments and the XML declaration are skipped, so the check
                // sees the first element, or no element at end of input.
                Reader.MoveToContent();
                if (Reader.NodeType == XmlNodeType.Element)
                {
                    string localName = Reader.LocalName;
                    if (localName == ShapeDocumentSerializer.RootElementName)
                    {
                        // Only a document read from a matching root reaches z0yk. The null and
                        // unknown-node paths skip it.
                        RenraNia.ShapeEditor.Dom.ShapeDocument document = z0dwk(true, true);
                        // The hook after reading gives every element its parent and document.
                        document.z0yk(RenraNia.ShapeEditor.Dom.ShapeFileFormat.Xml);
                        // Returning after z0yk means callers never receive the document before
                        // that step has run.
                        result = document;
                    }
                    else
                    {
                        throw CreateUnknownNodeException();
                    }
                }
                else
                {
                    // When there is no element, the node goes to UnknownNode and the method
                    // returns null instead of throwing.
                    UnknownNode(null, Reader.LocalName);
                }

                return result;
            }
        }
    }
}
