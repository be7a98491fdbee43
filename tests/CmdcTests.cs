using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The service page jobs of the command layer (W1, W2, W6, W7), each a request to
    /// site/ServicePage.aspx through the site harness of WebTests.cs (WebSite). Command names and
    /// parameter keys are the opaque values of the library's hidden strings.
    /// </summary>
    public class CmdcTests
    {
        private static readonly Assembly Library = typeof(RenraNia.WebServerHost).Assembly;

        /// <summary>
        /// The value an instance method of a library type gives (a command name computed by the
        /// command).
        /// </summary>
        private static string InstanceString(string typeName, string methodName)
        {
            Type type = Library.GetType(typeName, true);
            object instance = Activator.CreateInstance(type, true);
            MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return (string)method.Invoke(instance, null);
        }

        private static Bitmap ImageOf(byte[] bytes)
        {
            return new Bitmap(new MemoryStream(bytes));
        }

        private static int DarkPixels(Bitmap bmp)
        {
            int count = 0;
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (c.A > 128 && c.R < 128 && c.G < 128 && c.B < 128)
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        private static string DocumentXml(string text)
        {
            RenraNia.Writer.Dom.XTextDocument document = new RenraNia.Writer.Dom.XTextDocument();
            document.Body.Text = text;
            return document.SaveToString(WebSite.StaticString("zzz.z0ZzZzhzg", "z0wsk"));
        }

        private static string JsonMember(string key, string value)
        {
            return "\"" + HttpUtility.JavaScriptStringEncode(key) + "\":\"" + HttpUtility.JavaScriptStringEncode(value) + "\"";
        }

        [Fact]
        public void W1_EmptyRequestAnswersWithTheServerPage()
        {
            // The page template is hidden text: the page is its opaque value.
            WebResponse response = WebSite.Request("", null);
            Assert.Equal(200, response.Status);
            Assert.Equal(WebSite.StaticString("zzz.z0ZzZzszg", "z0idk"), response.Body);
        }

        [Fact]
        public void W2_ControlHtmlComesHexEncodedInBase64()
        {
            string name = WebSite.StaticString("zzz.StringTable", "GetControlHtmlCommandName");
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(name) + "=1", "");
            Assert.Equal(200, response.Status);
            string hex = Encoding.UTF8.GetString(Convert.FromBase64String(response.Body));
            // The page starts with the header, HTML-encoded and hex-encoded by the command's own
            // encoder, and names the default control.
            Type type = Library.GetType("zzz.GetControlHtmlCommand", true);
            object command = Activator.CreateInstance(type, true);
            Func<string, string> encode = text => (string)type.GetMethod("EncodeHexString").Invoke(command, new object[] { HttpUtility.HtmlEncode(text) });
            Assert.StartsWith(encode(WebSite.StaticString("zzz.StringTable", "ControlHtmlHeader")), hex);
            Assert.Contains(encode(WebSite.StaticString("zzz.StringTable", "DefaultControlName")), hex);
        }

        [Fact]
        public void W2_FormulaImageDrawsThePostedValues()
        {
            // The formula image command is named by its password; the style comes under that key.
            WebResponse empty = WebSite.Request("sdfosdfsdfunervwer93=FourValues&TBText=&TBWidth=120&TBHeight=60", null);
            WebResponse drawn = WebSite.Request("sdfosdfsdfunervwer93=FourValues&TBText=1,2,3,4&TBWidth=120&TBHeight=60", null);
            Assert.Equal(200, drawn.Status);
            using (Bitmap none = ImageOf(empty.Bytes))
            using (Bitmap bmp = ImageOf(drawn.Bytes))
            {
                Assert.Equal(120, bmp.Width);
                Assert.Equal(60, bmp.Height);
                Assert.True(DarkPixels(bmp) > DarkPixels(none) + 20);
            }
        }

        [Fact]
        public void W2_BarcodeImageHasTheBarsOfItsText()
        {
            string name = InstanceString("zzz.WebInlineBarcode", "DoGetInnerPassword");
            string query = HttpUtility.UrlEncode(name) + "=1&TBWidth=200&TBHeight=80&BarcodeStyle=Code128&TBText=";
            WebResponse shortCode = WebSite.Request(query + "12", null);
            WebResponse longCode = WebSite.Request(query + "ABCDEFGHIJ", null);
            Assert.Equal(200, longCode.Status);
            // The image comes as base64 text; a longer text gives more bars across the same width.
            using (Bitmap few = ImageOf(Convert.FromBase64String(shortCode.Body)))
            using (Bitmap many = ImageOf(Convert.FromBase64String(longCode.Body)))
            {
                Assert.Equal(200, many.Width);
                Assert.True(BarCount(many) > BarCount(few));
                Assert.True(BarCount(few) > 5);
            }
        }

        private static int BarCount(Bitmap bmp)
        {
            int bars = 0;
            bool dark = false;
            int y = bmp.Height / 4;
            for (int x = 0; x < bmp.Width; x++)
            {
                Color c = bmp.GetPixel(x, y);
                bool now = c.A > 128 && c.R < 128;
                if (now && !dark)
                {
                    bars++;
                }
                dark = now;
            }
            return bars;
        }

        [Fact]
        public void W6_MergeOfTwoPostedDocumentsSucceeds()
        {
            string json = "{"
                + "\"" + WebSite.StaticString("zzz.z0ZzZzaek", "z0jdk") + "\":false,"
                + JsonMember(WebSite.StaticString("zzz.z0ZzZzaek", "z0nek"), WebSite.StaticString("zzz.StringTable", "XmlFormatName")) + ","
                + JsonMember(WebSite.StaticString("zzz.z0ZzZzaek", "z0mik"), DocumentXml("old text")) + ","
                + JsonMember(WebSite.StaticString("zzz.z0ZzZzaek", "z0etk"), DocumentXml("old text and new text")) + ","
                + JsonMember(WebSite.StaticString("zzz.z0ZzZzaek", "z0nck"), "u1") + ","
                + JsonMember(WebSite.StaticString("zzz.z0ZzZzaek", "z0xbk_jiejie20250110151206"), "u2")
                + "}";
            string name = WebSite.StaticString("zzz.StringTable", "MergeDocumentCommandName");
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(name) + "=1", json);
            Assert.Equal(200, response.Status);
            Assert.StartsWith("true" + WebSite.StaticString("zzz.StringTable", "ResultSeparator"), response.Body);
            // The merged document rides in the page HTML; it holds the new version's text.
            string text = EmbeddedDocument(response.Body).Body.Text;
            Assert.Contains("old text and new text", text);
        }

        /// <summary>
        /// The document a page of page HTML carries (gzipped binary under z0ZzZzwkf.z0eak), read
        /// back through the library's reader.
        /// </summary>
        private static RenraNia.Writer.Dom.XTextDocument EmbeddedDocument(string body)
        {
            string html = HttpUtility.HtmlDecode(body);
            string key = WebSite.StaticString("zzz.z0ZzZzwkf", "z0eak");
            System.Text.RegularExpressions.Match data = System.Text.RegularExpressions.Regex.Match(html, System.Text.RegularExpressions.Regex.Escape(key) + "=\\\\?\"([A-Za-z0-9+/=]+)");
            Assert.True(data.Success);
            MethodInfo read = Library.GetType("zzz.z0ZzZzwbj", true).GetMethod("z0ldk", new Type[] { typeof(byte[]) });
            return (RenraNia.Writer.Dom.XTextDocument)read.Invoke(null, new object[] { Convert.FromBase64String(data.Groups[1].Value) });
        }

        [Fact]
        public void W6_MergeOfTextThatIsNotJsonFails()
        {
            string name = WebSite.StaticString("zzz.StringTable", "MergeDocumentCommandName");
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(name) + "=1", "<not json/>");
            Assert.StartsWith("false" + WebSite.StaticString("zzz.StringTable", "ResultSeparator"), response.Body);
        }

        [Fact]
        public void W6_CombinedDocumentsComeBackAsOnePageDocument()
        {
            // The load-documents command (named by z0ZzZzbkf.z0lak) appends the posted contents
            // into one document; in page mode each page carries that document as gzipped binary.
            string options = "{\"" + WebSite.StaticString("zzz.z0ZzZzxhf", "z0ddk") + "\":\""
                + HttpUtility.JavaScriptStringEncode(WebSite.StaticString("zzz.z0ZzZzjjf", "z0vsk")) + "\",\""
                + WebSite.StaticString("zzz.z0ZzZzggf", "z0lak") + "\":[\""
                + HttpUtility.JavaScriptStringEncode(DocumentXml("first part")) + "\",\""
                + HttpUtility.JavaScriptStringEncode(DocumentXml("second part")) + "\"]}";
            string json = "{" + JsonMember(WebSite.StaticString("zzz.z0ZzZzplf", "z0fak"), "ctl") + ",\""
                + WebSite.StaticString("zzz.z0ZzZzwff", "z0cak") + "\":" + options + "}";
            string name = WebSite.StaticString("zzz.z0ZzZzbkf", "z0lak");
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(name) + "=1", HttpUtility.UrlEncode(json));
            Assert.Equal(200, response.Status);
            Assert.EndsWith("\"succeed\":true}", response.Body);
            string text = EmbeddedDocument(response.Body).Body.Text;
            Assert.Contains("first part", text);
            Assert.Contains("second part", text);
            Assert.True(text.IndexOf("first part") < text.IndexOf("second part"));
        }

        [Fact]
        public void W6_SetGlobalTextAnswersByItsInput()
        {
            string name = InstanceString("zzz.SetGlobalTextCommand", "GetCommandName");
            string query = HttpUtility.UrlEncode(name) + "=1";
            Assert.Equal(WebSite.StaticString("zzz.StringTable", "SucceededResult"), WebSite.Request(query, "global text").Body);
            Assert.Equal(WebSite.StaticString("zzz.StringTable", "FailedResult"), WebSite.Request(query, "").Body);
        }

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
            string fileName = "cmdc-" + Guid.NewGuid().ToString("N") + ".dat";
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
    }
}
