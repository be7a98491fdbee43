using System.Drawing;
using Newtonsoft.Json.Linq;

using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The data forms the editor client and the service exchange: the keyed binary record of the
    /// control options (z0ZzZznij written, z0ZzZzmij read) and the JSON of list items and attribute
    /// lists (DCJsonHelper).
    /// </summary>
    public partial class WebTests
    {
        [Fact]
        public void KeyedRecordReadsBackItsEntriesAndSkipsDefaults()
        {
            var writer = new z0ZzZznij(null);
            writer.z0ldk(7L);
            writer.z0zfk(1L, (string)null);
            writer.z0zfk(2L, "text");
            writer.z0zfk(3L, 42, 0);
            writer.z0zfk(4L, false, false);
            writer.z0zfk(5L, Color.FromArgb(10, 20, 30));
            writer.z0jdk();

            var reader = new z0ZzZzmij(writer.z0kdk(), null);
            Assert.True(reader.z0hdk());
            Assert.True(reader.z0ydk());
            Assert.Equal(7L, reader.z0vdk());
            var seen = new System.Collections.Generic.List<long>();
            while (reader.z0hdk() && !reader.z0ndk())
            {
                Assert.True(reader.z0lsk());
                long key = reader.z0vdk();
                seen.Add(key);
                if (key == 1L) Assert.Null(reader.z0cdk());
                else if (key == 2L) Assert.Equal("text", reader.z0cdk());
                else if (key == 3L) Assert.Equal(42, reader.z0tdk());
                else if (key == 5L) Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), reader.z0ddk().ToArgb());
                else reader.z0ksk();
            }
            // The bool equal to its default is not written.
            Assert.Equal(new[] { 1L, 2L, 3L, 5L }, seen.ToArray());
        }

        [Fact]
        public void ListItemJsonHoldsOnlyTheSetMembersEscaped()
        {
            var items = new ListItemCollection();
            var item = new ListItem();
            item.Text = "a\"b\n";
            item.Checked = true;
            items.Add(item);
            string json = DCJsonHelper.ListItemCollectionToJsonString(items, false);
            JArray array = JArray.Parse(json);
            JObject obj = (JObject)array[0];
            Assert.Equal("a\"b\n", (string)obj["JsonConsts.TextKey"]);
            Assert.Equal("true", (string)obj["JsonConsts.CheckedKey"]);
            Assert.Null(obj["JsonConsts.LevelKey"]);
            Assert.Null(obj["JsonConsts.ValueKey"]);
        }

        [Fact]
        public void AttributeListJsonReadsBack()
        {
            var list = new XAttributeList();
            var a = new XAttribute();
            a.Name = "n1";
            a.Value = "v\\1";
            list.Add(a);
            string json = DCJsonHelper.XAttrbuteListToJsonString(list, false);
            XAttributeList back = DCJsonHelper.JsonStringToXAttributeList(json);
            Assert.Single(back);
            Assert.Equal("n1", back[0].Name);
            Assert.Equal("v\\1", back[0].Value);
            Assert.Null(DCJsonHelper.XAttrbuteListToJsonString(new XAttributeList(), false));
        }
    }
}
