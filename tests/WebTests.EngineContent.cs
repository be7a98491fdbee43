using System.Web;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class WebTests
    {
        /// <summary>
        /// A document as the library's XML save writes it: a paragraph of the given words, a 2x2
        /// table and an input field holding a value.
        /// </summary>
        internal static string WordsTableFieldXml(string words, string fieldId, string fieldValue)
        {
            return FormatTests.BuildDocument(words, (r, c) => "R" + r + "C" + c, fieldId, fieldValue).SaveToString(null);
        }

        [Fact]
        public void W8_EngineHtmlAndCallbackHoldTheLoadedDocument()
        {
            string first = "doc=" + HttpUtility.UrlEncode(WordsTableFieldXml("Apricot harbour lantern", "patientName", "Ann Lee"));
            string second = "doc=" + HttpUtility.UrlEncode(WordsTableFieldXml("Zebra quartz meadow", "wardName", "North Wing"));
            foreach (string query in new[] { "", "callback=1" })
            {
                string html = WebSite.Request("Engine.aspx", query, first, false).Body;
                Assert.Contains("Apricot harbour lantern", html);
                Assert.Contains("Ann Lee", html);
                string other = WebSite.Request("Engine.aspx", query, second, false).Body;
                Assert.Contains("Zebra quartz meadow", other);
                Assert.DoesNotContain("Apricot harbour lantern", other);
            }
        }
    }
}
