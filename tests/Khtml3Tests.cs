using RenraNia.Common;
using zzz;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The object-properties text the HTML writer puts in an element's link attribute and the
    /// internal XML reader reads back into a new link.
    /// </summary>
    public class Khtml3Tests
    {
        [Fact]
        public void LinkPropertiesTextReadsBackWithSeparatorsInValues()
        {
            HyperlinkInfo link = new HyperlinkInfo();
            link.Reference = "http://host/page?a=1;b=2";
            link.Title = "x=y";
            string text = z0ZzZzibj.z0zfk(link, true);
            HyperlinkInfo read = new HyperlinkInfo();
            z0ZzZzibj.z0zfk(read, text);
            Assert.Equal(link.Reference, read.Reference);
            Assert.Equal(link.Title, read.Title);
            Assert.Null(read.Target);
        }
    }
}
