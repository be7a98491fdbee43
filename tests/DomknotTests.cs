using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class DomknotTests
    {
        public class Holder
        {
            public DCXmlSerializablePackage Value { get; set; }
            public string After { get; set; }
        }

        private static Holder RoundTrip(Holder holder)
        {
            var serializer = new XmlSerializer(typeof(Holder));
            var writer = new StringWriter();
            serializer.Serialize(writer, holder);
            return (Holder)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void PackageCarriesValueOfItsTypeAndLeavesReaderAfterIt()
        {
            var back = RoundTrip(new Holder { Value = new DCXmlSerializablePackage(42), After = "x" });
            Assert.Equal(42, back.Value.GetValue());
            Assert.Equal(typeof(int).FullName, back.Value.ValueTypeName);
            Assert.Equal("x", back.After);
        }

        [Fact]
        public void EmptyPackageReadsAsNullAndNextElementStillRead()
        {
            var back = RoundTrip(new Holder { Value = new DCXmlSerializablePackage(), After = "y" });
            Assert.Null(back.Value.GetValue());
            Assert.Equal("y", back.After);
        }
    }
}
