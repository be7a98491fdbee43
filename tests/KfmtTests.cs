using System.Xml;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Transparent encryption of document parts (z0ZzZzqaj), the step the XML formats run on a
    /// document's XML before saving it and after loading it.
    /// </summary>
    public class KfmtTests
    {
        private static XmlDocument Source()
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("doc");
            document.AppendChild(root);
            XmlElement part = document.CreateElement(z0ZzZzjdf.z0rak);
            part.SetAttribute(z0ZzZznff.z0wdk, XmlConvert.ToString(true));
            part.SetAttribute("kind", "note");
            XmlElement text = document.CreateElement("text");
            text.InnerText = "secret value";
            part.AppendChild(text);
            root.AppendChild(part);
            XmlElement open = document.CreateElement("open");
            open.InnerText = "plain value";
            root.AppendChild(open);
            return document;
        }

        [Fact]
        public void MarkedPartIsStoredAsCipherAndReadBack()
        {
            XmlDocument document = Source();
            string original = document.DocumentElement.OuterXml;

            Assert.Equal(1, z0ZzZzqaj.z0kdk(document));
            string saved = document.OuterXml;
            Assert.True(z0ZzZzqaj.z0zfk(saved));
            Assert.DoesNotContain("secret value", saved);
            Assert.Contains("plain value", saved);

            XmlDocument loaded = new XmlDocument();
            loaded.LoadXml(saved);
            Assert.Equal(1, z0ZzZzqaj.z0ldk(loaded));
            XmlElement part = (XmlElement)loaded.DocumentElement.FirstChild;
            Assert.Equal("secret value", part.InnerText);
            Assert.Equal("note", part.GetAttribute("kind"));
            Assert.Equal(XmlConvert.ToString(true), part.GetAttribute(z0ZzZznff.z0wdk));
        }

        [Fact]
        public void DocumentWithoutMarkedPartsStaysPlain()
        {
            XmlDocument document = Source();
            ((XmlElement)document.DocumentElement.FirstChild).RemoveAttribute(z0ZzZznff.z0wdk);
            Assert.Equal(0, z0ZzZzqaj.z0kdk(document));
            Assert.False(z0ZzZzqaj.z0zfk(document.OuterXml));
            Assert.Equal(0, z0ZzZzqaj.z0ldk(document));
            Assert.Contains("secret value", document.OuterXml);
        }

        [Fact]
        public void DamagedCipherLeavesThePartEncrypted()
        {
            XmlDocument document = Source();
            z0ZzZzqaj.z0kdk(document);
            XmlElement part = (XmlElement)document.DocumentElement.FirstChild;
            XmlElement cipher = (XmlElement)part.GetElementsByTagName(z0ZzZzexg.z0hak)[0];
            cipher.InnerText = System.Convert.ToBase64String(new byte[] { 1, 2, 3 });
            Assert.Equal(1, z0ZzZzqaj.z0ldk(document));
            // A block that is not a cipher block leaves the part as it was (the cipher stays).
            Assert.DoesNotContain("secret value", document.OuterXml);
        }
    }
}
