using System;
using System.Reflection;
using System.Web;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Combining and merging posted documents and setting global text (W6), each a request to
    /// site/ServicePage.aspx through the site harness of WebTests.cs (WebSite). Command names and
    /// parameter keys are the opaque values of the library's hidden strings.
    /// </summary>
    public partial class WebTests
    {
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
    }
}
