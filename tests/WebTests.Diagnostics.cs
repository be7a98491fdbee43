using System;
using System.IO;
using System.Reflection;
using System.Web;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Diagnostics of the service (W7): server info, the settings page's temp files, the reset and
    /// backup commands, each a request to site/ServicePage.aspx through the site harness of
    /// WebTests.cs (WebSite). Command names and parameter keys are the opaque values of the
    /// library's hidden strings.
    /// </summary>
    public partial class WebTests
    {
        [Fact]
        public void W7_ServerInfoJsonCarriesMemoryAndDisks()
        {
            // The server info command is named by z0ZzZznjf.z0ddk; this value asks for JSON.
            string query = HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZznjf", "z0ddk")) + "="
                + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzchf", "z0msk"));
            WebResponse response = WebSite.Request(query, null);
            Assert.Equal(200, response.Status);
            Assert.StartsWith("{", response.Body);
            // Total memory in GB, then each fixed drive by name ("/" is always one here).
            string memoryKey = "\"" + WebSite.StaticString("zzz.z0ZzZzbgf", "z0wdk") + "\":\"";
            Assert.Contains(memoryKey, response.Body);
            Assert.True(char.IsDigit(response.Body[response.Body.IndexOf(memoryKey) + memoryKey.Length]));
            Assert.Contains("\"" + WebSite.StaticString("zzz.z0ZzZzrgf", "z0vsk") + "\":\"/", response.Body);
        }

        [Fact]
        public void W7_SettingsPageListsTheTempFiles()
        {
            // The temp directory (a static property of the library) is the default of both domains.
            string tempDirectory = (string)Library.GetType("zzz.z0ZzZzhdj", true)
                .GetProperty("z0jdk", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null, null);
            Directory.CreateDirectory(tempDirectory);
            string fileName = "settings-page-" + Guid.NewGuid().ToString("N") + ".dat";
            string path = Path.Combine(tempDirectory, fileName);
            File.WriteAllText(path, "abc");
            try
            {
                string name = WebSite.StaticString("zzz.z0ZzZzwkf", "z0udk");
                WebResponse response = WebSite.Request(HttpUtility.UrlEncode(name) + "=1", null);
                Assert.Equal(200, response.Status);
                Assert.Contains(fileName, HttpUtility.HtmlDecode(response.Body));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void W7_ResetCommandResetsTheServerState()
        {
            string name = InstanceString("zzz.WesTestCmdForReset", "GetCommandName");
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(name) + "=1", null);
            Assert.Equal(200, response.Status);
            Assert.Equal(WebSite.StaticString("zzz._CommandResource", "ResetMessage"), response.Body);
        }

        [Fact]
        public void W7_BackupCommandSavesThePostedRequestAsADraft()
        {
            string directory = (string)typeof(RenraNia.Writer.Controls.WebWriterControlServicePageExecuter)
                .GetProperty("z0rdk", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            int before = Directory.Exists(directory) ? Directory.GetFiles(directory, "MyBackup*").Length : 0;
            WebResponse response = WebSite.Request("WebClientCommand.Backup_CommandName=1", "note=backup+me");
            Assert.Equal("WebServerMessages.BackupFinished", response.Body);
            string[] files = Directory.GetFiles(directory, "MyBackup*");
            Assert.Equal(before + 1, files.Length);
            Assert.Contains(files, f => File.ReadAllText(f).Contains("backup+me"));
        }
    }
}
