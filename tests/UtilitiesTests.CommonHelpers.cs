using System.Xml;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Common helpers of the library: the binary form of XML elements (XmlHelper.ToBinary /
    /// FromBinary, written by the binary writer z0ZzZzyoj and read back by z0ZzZztoj, plain and
    /// scrambled), the data codecs, the property accessors (by path and emitted) and the sub-content
    /// cache.
    /// </summary>
    public partial class UtilitiesTests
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
        public void BinaryFormKeepsTheNodesAfterAProcessingInstruction()
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("settings");
            document.AppendChild(root);
            root.AppendChild(document.CreateProcessingInstruction("pi", "data"));
            XmlElement item = document.CreateElement("item");
            item.InnerText = "kept";
            root.AppendChild(item);
            root.AppendChild(document.CreateComment("note"));
            byte[] data = XmlHelper.ToBinary(root, false);

            XmlDocument target = new XmlDocument();
            XmlElement read = target.CreateElement("settings");
            target.AppendChild(read);
            Assert.True(XmlHelper.FromBinary(read, data));
            // The instruction is not stored; the nodes after it come back unchanged.
            Assert.Equal("<settings><item>kept</item><!--note--></settings>", read.OuterXml);
        }

        [Fact]
        public void PrimitiveValuesComeBackFromTheirXml()
        {
            Assert.Equal("ward 5", XmlHelper.DeserializeFromString(typeof(string), XmlHelper.SerializeToIndentedXml("ward 5")));
            Assert.Equal(42, XmlHelper.DeserializeFromString(typeof(int), XmlHelper.SerializeToIndentedXml(42)));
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

        public class Sample
        {
            public int Count { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// The accessor sets and reads properties through its emitted IL, value types boxed and
        /// unboxed, and an unknown name is refused.
        /// </summary>
        [Fact]
        public void PropertyAccessorSetsAndReads()
        {
            z0ZzZzjmj accessor = z0ZzZzjmj.z0zfk(typeof(Sample));
            object instance = accessor.z0hdk();
            accessor.z0zfk("Count", instance, 7);
            accessor.z0zfk("Name", instance, "x");
            Assert.Equal(7, ((Sample)instance).Count);
            Assert.Equal("x", accessor.z0zfk("Name", instance));
            Assert.Equal(new[] { "Count", "Name" }, accessor.z0jdk());
            Assert.Throws<System.NotSupportedException>(() => accessor.z0zfk("Missing", instance));
        }

        /// <summary>
        /// Equal runs at different offsets give back the one object first created.
        /// </summary>
        [Fact]
        public void SubContentCacheSharesEqualRuns()
        {
            StringSubContentCache cache = new StringSubContentCache("abcXabc");
            string first = cache.GetSubContent(0, 3);
            Assert.Same(first, cache.GetSubContent(4, 3));
            Assert.Equal("bcX", cache.GetSubContent(1, 3));
            Assert.Equal(2, cache.Count);
        }

        /// <summary>
        /// A differ whose key mapping is given, and which keeps every range however fragmented.
        /// </summary>
        private class KeyedCharDiffer : z0ZzZznoj<char>
        {
            public int[] Keys;

            protected override int[] z0fy(System.Collections.Generic.IList<char> oldList, System.Collections.Generic.IList<char> newList)
            {
                return Keys;
            }

            protected override bool z0ky(System.Collections.Generic.IList<char> oldList, System.Collections.Generic.IList<char> newList)
            {
                return false;
            }
        }

        /// <summary>
        /// With a key mapping, keys in the same order give one unchanged range, and an item moved
        /// earlier gives ranges that do not cross.
        /// </summary>
        [Fact]
        public void KeyedDiffKeepsMatchingRuns()
        {
            KeyedCharDiffer same = new KeyedCharDiffer { Keys = new[] { 0, 1, 2 } };
            same.Compare("abc".ToCharArray(), "abc".ToCharArray());
            Assert.True(Assert.Single(same).z0zfk());

            KeyedCharDiffer moved = new KeyedCharDiffer { Keys = new[] { 2, 0, 1, 3 } };
            moved.Compare("abcd".ToCharArray(), "bcad".ToCharArray());
            Assert.Equal(new[] { z0ZzZzpoj.z0sdk, z0ZzZzpoj.z0odk, z0ZzZzpoj.z0idk, z0ZzZzpoj.z0odk }, moved.ConvertAll(part => part.z0gdk).ToArray());
        }

        /// <summary>
        /// The CRC-32 reads as an unsigned 32-bit value, never negative.
        /// </summary>
        [Fact]
        public void Crc32ReadsAsUnsigned()
        {
            z0ZzZzoij crc = new z0ZzZzoij();
            crc.z0aw(System.Text.Encoding.ASCII.GetBytes("123456789"));
            Assert.InRange(crc.z0dw, 0L, 0xFFFFFFFFL);
        }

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

        /// <summary>
        /// Writes the named property of source as an XML attribute and reads it into target.
        /// </summary>
        private static void WriteAndReadProperty(object source, string name, object target)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                writer.WriteStartElement("item");
                Assert.True(XmlSerializeHelper.WritePropertyAttribute(writer, source, name));
                writer.WriteEndElement();
            }
            using (XmlReader reader = XmlReader.Create(new System.IO.StringReader(text.ToString())))
            {
                reader.MoveToContent();
                Assert.Equal(1, XmlSerializeHelper.ReadProperties(reader, target));
            }
        }

        [Fact]
        public void PropertiesWrittenAsXmlReadBack()
        {
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.Alignment = System.Drawing.StringAlignment.Center;
            System.Drawing.StringFormat formatRead = new System.Drawing.StringFormat();
            WriteAndReadProperty(format, "Alignment", formatRead);
            Assert.Equal(System.Drawing.StringAlignment.Center, formatRead.Alignment);
            // A semi-transparent colour without a name keeps its alpha.
            RenraNia.Drawing.WatermarkInfo watermark = new RenraNia.Drawing.WatermarkInfo();
            watermark.Color = System.Drawing.Color.FromArgb(128, 255, 0, 0);
            RenraNia.Drawing.WatermarkInfo watermarkRead = new RenraNia.Drawing.WatermarkInfo();
            WriteAndReadProperty(watermark, "Color", watermarkRead);
            Assert.Equal(watermark.Color.ToArgb(), watermarkRead.Color.ToArgb());
        }

        [Fact]
        public void ReaderContentIgnoresANameTheReaderLacks()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("name");
            table.Rows.Add("a");
            DataObjectContent content = new DataObjectContent(table.CreateDataReader());
            content.Columns.Add("name");
            content.Columns.Add("missing");
            content.RefreshContent();
            Assert.True(content.MoveNext());
            Assert.Null(content.GetValue(1));
            Assert.Equal("a", content.GetValue(0));
        }

        [Fact]
        public void ByteArrayStreamSeeksFromTheEndByANegativeOffset()
        {
            using (ByteArrayReadStream stream = new ByteArrayReadStream())
            {
                Assert.Equal(stream.Length - 2, stream.Seek(-2, System.IO.SeekOrigin.End));
            }
        }

        [Fact]
        public void NumbersConvertToDecimalWithAllTheirDigits()
        {
            object result = null;
            Assert.True(UtilityTool.TryConvert(123456789L, typeof(decimal), ref result));
            Assert.Equal(123456789m, result);
            Assert.Equal(1234.56789m, UtilityTool.TypeConvert(1234.56789d, typeof(decimal), 0m));
            Assert.Equal(987654321m, UtilityTool.TypeConvert(987654321, typeof(decimal)));
        }

        [Fact]
        public void TextThatIsNoBooleanGivesTheFallbackValue()
        {
            Assert.Equal(true, UtilityTool.TypeConvert("yes", typeof(bool), true));
            Assert.Equal(false, UtilityTool.TypeConvert(" False ", typeof(bool), true));
        }

        [Fact]
        public void ValueThatImplementsTheTargetInterfaceIsPassedThrough()
        {
            System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int> { 1, 2 };
            object result = null;
            Assert.True(UtilityTool.TryConvert(list, typeof(System.Collections.IList), ref result));
            Assert.Same(list, result);
            Assert.Same(list, UtilityTool.TypeConvert(list, typeof(System.Collections.IList), null));
        }
    }
}
