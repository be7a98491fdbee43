using System.Linq;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Files of part sweep brought into the build in session 5.
    /// </summary>
    public class Sweep5Tests
    {
        private static XTextCharElement CharAt(XTextDocument document, char c)
        {
            return document.Body.Content.OfType<XTextCharElement>().First(e => e.GetCharValue() == c);
        }

        [Fact]
        public void FlagRangeProviderFindsTheMarkedRunAroundAnElement()
        {
            XTextDocument document = new XTextDocument();
            document.Body.Text = "x [ab1] y [cd z";
            document.ExecuteLayout();
            FlagXTextRangeProvider provider = new FlagXTextRangeProvider();
            provider.Document = document;

            XTextRange range = provider.GetRange(CharAt(document, 'b'));
            Assert.NotNull(range);
            Assert.True(range.Contains(CharAt(document, '[')));
            Assert.True(range.Contains(CharAt(document, ']')));
            Assert.True(range.Contains(CharAt(document, 'a')));
            Assert.False(range.Contains(CharAt(document, 'x')));
            // A run whose end marker never comes makes no range.
            Assert.Null(provider.GetRange(CharAt(document, 'c')));
        }
    }
}
