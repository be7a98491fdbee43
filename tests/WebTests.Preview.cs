using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json.Linq;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// W5 page previews through site/ServicePage.aspx (the WebSite harness): the preview command's
    /// cells, the several-previews command's entries, and the preview and signing of a posted
    /// document with an input field. Command names and keys are opaque pool values.
    /// </summary>
    public partial class WebTests
    {
        /// <summary>
        /// A document saved by the library's XML format: two paragraphs, a 2x2 table whose cells
        /// hold prefix + row + column, and an input field.
        /// </summary>
        private static string PreviewDocumentXml(string first, string second, string cellPrefix)
        {
            return FormatTests.BuildDocument(first + "\r\n" + second, (r, c) => cellPrefix + r + c, "field1", cellPrefix + "Field").SaveToString(null);
        }

        /// <summary>The JSON key that is the value of a pool field, quoted.</summary>
        private static string PreviewKey(string typeName, string fieldName)
        {
            return HttpUtility.JavaScriptStringEncode(WebSite.StaticString(typeName, fieldName), true);
        }

        /// <summary>
        /// The control options the editor posts ahead of its document: the hex of the options'
        /// binary form between the options markers.
        /// </summary>
        private static string PostedOptionsHeader()
        {
            object bytes = typeof(RenraNia.Writer.Controls.WebWriterControlOptions).Assembly.GetType("zzz.z0ZzZzhek", true)
                .GetMethod("z0zfk", new[] { typeof(RenraNia.Writer.Controls.WebWriterControlOptions) })
                .Invoke(null, new object[] { new RenraNia.Writer.Controls.WebWriterControlOptions() });
            return WebSite.StaticString("zzz.z0ZzZzojf", "z0nsk") + System.BitConverter.ToString((byte[])bytes).Replace("-", "")
                + WebSite.StaticString("zzz.z0ZzZzljf", "z0gak");
        }

        [Fact]
        public void W5_PreviewHoldsTheTextOfEveryCell()
        {
            string record = "{" + PreviewKey("zzz.z0ZzZzpgf", "z0tdk") + ":["
                + HttpUtility.JavaScriptStringEncode(PreviewDocumentXml("Alphaword one", "Bravoword two", "Cell"), true) + "]}";
            string html = Result(WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzshf", "z0wsk")),
                HttpUtility.UrlEncode("{" + PreviewKey("zzz.z0ZzZznlf", "z0sdk") + ":" + record + "}")));
            foreach (string text in new[] { "Alphaword one", "Bravoword two", "Cell00", "Cell01", "Cell10", "Cell11", "CellField" })
            {
                Assert.Contains(text, html);
            }
        }

        [Fact]
        public void W5_SeveralPreviewsAnswerOneHtmlPerEntry()
        {
            // the several-previews command takes its record as JSON text
            string record = "{" + PreviewKey("zzz.z0ZzZzpgf", "z0tdk") + ":["
                + HttpUtility.JavaScriptStringEncode(PreviewDocumentXml("Alphaword one", "Bravoword two", "Ann"), true) + ","
                + HttpUtility.JavaScriptStringEncode(PreviewDocumentXml("Charlieword three", "Deltaword four", "Bob"), true) + "]}";
            string result = Result(WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzkgf", "z0zsk")),
                HttpUtility.UrlEncode("{" + PreviewKey("zzz.z0ZzZznlf", "z0sdk") + ":" + HttpUtility.JavaScriptStringEncode(record, true) + "}")));
            JArray htmls = JArray.Parse(result);
            Assert.Equal(2, htmls.Count);
            Assert.Single(Regex.Matches((string)htmls[0], "Alphaword one"));
            Assert.DoesNotContain("Charlieword", (string)htmls[0]);
            Assert.Single(Regex.Matches((string)htmls[1], "Charlieword three"));
            Assert.DoesNotContain("Alphaword", (string)htmls[1]);
        }

        [Fact]
        public void W5_PostedDocumentWithAnInputFieldPreviewsAndSigns()
        {
            // the page HTML carries a binary copy of the document, its style container included
            string type = WebSite.StaticString("zzz.z0ZzZzbzg", "z0sak");
            string id = WebSite.StaticString("zzz.z0ZzZzcxg", "z0ask");
            string posted = "<div " + type + "=\"" + WebSite.StaticString("zzz.z0ZzZzclf", "z0usk") + "\"><p>Consent given "
                + "<span " + type + "=\"" + WebSite.StaticString("zzz.z0ZzZzqff", "z0odk") + "\" " + id + "=\"field1\">Ann Lee</span>"
                + "<span " + type + "=\"" + WebSite.StaticString("zzz.z0ZzZzagf", "z0usk") + "\" " + id + "=\"sign1\" "
                + WebSite.StaticString("zzz.z0ZzZzhjf", "z0ysk") + "=\"Software\"></span></p></div>";
            string mode = HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzkdf", "z0odk"));
            string preview = Result(WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzxjf", "z0rdk"))
                + "&" + mode + "=PagePreviewHtml", posted));
            Assert.Contains("Ann Lee", preview);
            string signed = Result(WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzqkf", "z0hqk_caldavel20250110151206"))
                + "=1&" + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzggf", "z0hdk")) + "=sign1&" + mode + "=NormalHtmlEditable",
                PostedOptionsHeader() + posted));
            Assert.Contains("Ann Lee", Snapshots(signed)[0].Body.Text);
        }
    }
}
