using System.Web;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class WebTests
    {
        [Fact]
        public void W7_LogAnalysisPageIsHtml()
        {
            // a request for the log to hold, then the analysis of the current records
            WebSite.Request("", null);
            string name = HttpUtility.UrlEncode(WebSite.StaticString("zzz._CommandResource", "ShowErrorLogCommandName"));
            WebResponse response = WebSite.Request(name + "=", null);
            Assert.StartsWith("<html><head><title>", response.Body);
            Assert.Contains("<script type=\"text/javascript\">", response.Body);
            Assert.EndsWith("</body></html>", response.Body);
        }
    }
}
