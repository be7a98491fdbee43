using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Hosting;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class WebTests
    {
        [Fact]
        public void W3_FileOfAppDataLoadsThroughTheFileCommand()
        {
            // A copy of the site of its own, with a document in its App_Data.
            string site = (string)typeof(WebSite).GetMethod("CopySite", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Directory.CreateDirectory(Path.Combine(site, "App_Data"));
            File.WriteAllText(Path.Combine(site, "App_Data", "ward-note.xml"), WordsTableFieldXml("Zebra quartz meadow", "wardName", "North Wing"));
            WebRunner runner = (WebRunner)ApplicationHost.CreateApplicationHost(typeof(WebRunner), "/", site);
            // The file-content command (named by z0ZzZzrlf.z0rsk) reads the named file through the
            // service page's handler and answers its editable HTML.
            string name = HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzrlf", "z0rsk"));
            WebResponse response = runner.Process("ServicePage.aspx", name + "=ward-note.xml", null, false);
            Assert.EndsWith("\"succeed\":true}", response.Body);
            Assert.Contains("Zebra quartz meadow", response.Body);
        }
    }
}
