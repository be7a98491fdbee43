using System.Xml;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Rules of files sweep4 brought into the build.
    /// </summary>
    public class Sweep4Tests
    {
        [Fact]
        public void RandomXorCodecDecodesWhatItEncoded()
        {
            DataCodec.Register("xor", new RandomXorCodec());
            byte[] data = { 1, 2, 3, 250, 0, 77 };
            byte[] encoded = DataCodec.EncodeBytes(data, "xor");
            Assert.True(DataCodec.IsEncoded(encoded));
            Assert.Equal(data, DataCodec.DecodeBytes(encoded));
        }

        [Fact]
        public void SettingAMissingXmlAttributeMakesIt()
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml("<row><name>a</name></row>");
            Assert.True(ObjectPropertyAccessor.SetValue(document.DocumentElement, "@id", 12));
            Assert.Equal("12", ObjectPropertyAccessor.GetValue(document.DocumentElement, "@id"));
            Assert.True(ObjectPropertyAccessor.SetValue(document.DocumentElement, "name", null));
            Assert.Equal("<row id=\"12\"><name></name></row>", document.OuterXml);
        }
    }
}
