using System.Web;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class WebTests
    {
        [Fact]
        public void W3_SeveralDocumentsLoadAsOneEditableDocument()
        {
            // The load-documents command (named by z0ZzZzbkf.z0lak) in its default output: the
            // posted contents appended into one document, answered as its editable HTML.
            string json = "{\"" + WebSite.StaticString("zzz.z0ZzZzplf", "z0fak") + "\":\"ctl\",\""
                + WebSite.StaticString("zzz.z0ZzZzwff", "z0cak") + "\":{\""
                + WebSite.StaticString("zzz.z0ZzZzggf", "z0lak") + "\":[\""
                + HttpUtility.JavaScriptStringEncode(WordsTableFieldXml("Apricot harbour lantern", "patientName", "Ann Lee")) + "\",\""
                + HttpUtility.JavaScriptStringEncode(WordsTableFieldXml("Zebra quartz meadow", "wardName", "North Wing")) + "\"]}}";
            string name = WebSite.StaticString("zzz.z0ZzZzbkf", "z0lak");
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(name) + "=1", HttpUtility.UrlEncode(json));
            Assert.EndsWith("\"succeed\":true}", response.Body);
            Assert.Contains("Apricot harbour lantern", response.Body);
            Assert.Contains("Zebra quartz meadow", response.Body);
        }
    }
}
