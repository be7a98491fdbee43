using System.Xml;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The binary form of XML elements (XmlHelper.ToBinary / FromBinary), written by the binary
    /// writer z0ZzZzyoj and read back by z0ZzZztoj, plain and scrambled.
    /// </summary>
    public class KlicTests
    {
        private static XmlElement Source()
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("settings");
            document.AppendChild(root);
            root.SetAttribute("version", "3");
            root.SetAttribute("empty", "");
            XmlElement item = document.CreateElement("item");
            item.SetAttribute("name", "margin");
            item.InnerText = new string('x', 300) + " \u4e2d\u6587";
            root.AppendChild(item);
            root.AppendChild(document.CreateComment("note"));
            XmlElement other = document.CreateElement("p", "other", "urn:test");
            XmlAttribute attribute = document.CreateAttribute("p", "k", "urn:test");
            attribute.Value = "v";
            other.Attributes.Append(attribute);
            root.AppendChild(other);
            return root;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BinaryRoundTripKeepsTheElement(bool scrambled)
        {
            XmlElement source = Source();
            byte[] data = XmlHelper.ToBinary(source, scrambled);

            XmlDocument target = new XmlDocument();
            XmlElement root = target.CreateElement("settings");
            target.AppendChild(root);
            Assert.True(XmlHelper.FromBinary(root, data));
            Assert.Equal(source.OuterXml, root.OuterXml);
        }

        [Fact]
        public void ScrambledDataDoesNotShowItsText()
        {
            byte[] data = XmlHelper.ToBinary(Source(), true);
            string text = System.Text.Encoding.UTF8.GetString(data);
            Assert.DoesNotContain("margin", text);
        }

        [Fact]
        public void WrongMarkerIsRefused()
        {
            XmlDocument target = new XmlDocument();
            XmlElement root = target.CreateElement("settings");
            target.AppendChild(root);
            Assert.False(XmlHelper.FromBinary(root, new byte[] { 0, 1, 2, 3, 4 }));
            Assert.Equal(0, root.ChildNodes.Count);
        }
    }
}
