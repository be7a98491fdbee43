using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class DomGlueTests
    {
        [Fact]
        public void PageLabelOfAPageIsTheLastLabelAtOrBeforeIt()
        {
            var labels = new PageLabelTextList();
            labels.Add(new PageLabelText { PageIndex = 7, Text = "seven" });
            labels.Add(new PageLabelText { PageIndex = 0, Text = "zero" });
            labels.Add(new PageLabelText { PageIndex = 3, Text = "three" });

            Assert.Equal("three", labels.COM_GetPageLabel(5, false));
            Assert.Equal("seven", labels.COM_GetPageLabel(9, false));
            // Only a label set on the page itself counts when asked for that.
            Assert.Null(labels.COM_GetPageLabel(5, true));
            Assert.Equal("three", labels.COM_GetPageLabel(3, true));
        }
    }
}
