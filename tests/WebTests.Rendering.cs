using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The render jobs of the command layer (W3 a posted document rendered as editable HTML, W5 its
    /// page preview), each a request to site/ServicePage.aspx through the site harness of
    /// WebTests.cs (WebSite), and the font measuring the rendered page asks for. Command names,
    /// parameter keys and the markup's names are the opaque values of the library's hidden strings.
    /// </summary>
    public partial class WebTests
    {
        private const string ControlType = "RenraNia.Writer.Controls.WebWriterControl";

        /// <summary>
        /// The render-content command's request: the document's XML posted in a data package,
        /// the render mode in the query, from the given browser (none by default).
        /// </summary>
        private static WebResponse Render(string text, string mode, string userAgent = null)
        {
            XTextDocument document = new XTextDocument();
            document.Body.Text = text;
            string format = XTextDocument.DefaultKeyString;
            WebWriterControlDataPackage package = new WebWriterControlDataPackage();
            package[WebWriterControlDataPackage.ControlID] = DataPackageValue.FromString("editor1");
            package[WebWriterControlDataPackage.KeyOfDocument] = DataPackageValue.FromString(format);
            package[WebWriterControlDataPackage.OriginalDocument] = DataPackageValue.FromString(document.SaveToString(format));
            string query = HttpUtility.UrlEncode(WebSite.StaticString(ControlType, "WebServerCommand_RenderContent"))
                + "&" + HttpUtility.UrlEncode(WebSite.StaticString(ControlType, "FormField_RWRenderMode")) + "=" + mode;
            return WebSite.Request("ServicePage.aspx", query, HttpUtility.UrlEncode(package.ToString()), true, userAgent);
        }

        /// <summary>
        /// The {result, error, succeed} answer's result; fails with the error when it did not succeed.
        /// </summary>
        internal static string Result(WebResponse response)
        {
            Assert.Equal(200, response.Status);
            Match answer = Regex.Match(response.Body, "^\\{\"result\":\"((?:[^\"\\\\]|\\\\.)*)\",\"error\":\"((?:[^\"\\\\]|\\\\.)*)\",\"succeed\":(true|false)\\}$");
            Assert.True(answer.Success, response.Body);
            Assert.True(answer.Groups[3].Value == "true", Regex.Unescape(answer.Groups[2].Value));
            return Regex.Unescape(answer.Groups[1].Value);
        }

        /// <summary>
        /// The documents the page HTML carries as binary snapshots (base64 in an attribute).
        /// </summary>
        internal static XTextDocument[] Snapshots(string html)
        {
            string attribute = WebSite.StaticString("zzz.z0ZzZzwkf", "z0eak");
            MatchCollection matches = Regex.Matches(html, Regex.Escape(attribute) + "=\"([^\"]+)\"");
            MethodInfo read = typeof(XTextDocument).Assembly.GetType("zzz.z0ZzZzwbj", true)
                .GetMethod("z0ldk", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(byte[]) }, null);
            XTextDocument[] documents = new XTextDocument[matches.Count];
            for (int index = 0; index < matches.Count; index++)
            {
                documents[index] = (XTextDocument)read.Invoke(null, new object[] { Convert.FromBase64String(matches[index].Groups[1].Value) });
            }
            return documents;
        }

        [Fact]
        public void W3_PostedDocumentIsRenderedAsEditableHtml()
        {
            string html = Result(Render("Ward round note 17", "NormalHtmlEditable"));
            Assert.Contains("=\"NormalHtmlEditable\"", html);
            // the body text stands in the page itself, not only in its embedded copy
            Assert.Contains("Ward round note 17", html);
            XTextDocument[] documents = Snapshots(html);
            Assert.Single(documents);
            Assert.Contains("Ward round note 17", documents[0].Body.Text);
        }

        [Fact]
        public void W3_ADesktopBrowserIsNotTakenForAMobileDevice()
        {
            // The page tells the client whether it runs on a mobile device (an opaque attribute).
            string mobile = WebSite.StaticString("zzz.z0ZzZzcff", "z0idk") + "=\"";
            Assert.Contains(mobile + "false\"", Result(Render("x", "NormalHtmlEditable", "Mozilla/5.0 (Windows NT 10.0; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Safari/537.36")));
            Assert.Contains(mobile + "true\"", Result(Render("x", "NormalHtmlEditable", "Mozilla/5.0 (Linux; Android 14; Pixel 8) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Mobile Safari/537.36")));
        }

        [Fact]
        public void ChromeAndSafariAreNotTakenForInternetExplorer()
        {
            // The host's browser style of a request, from its user agent.
            Func<string, RenraNia.Common.XWebBrowsersStyle> style = userAgent =>
            {
                WebWorkerRequest request = new WebWorkerRequest("ServicePage.aspx", "", null, null);
                request.UserAgent = userAgent;
                HttpContext context = new HttpContext(request);
                return new zzz.AspNetWebServerHost(context.Request, context.Response, null, null, null).GetBrowserStyle();
            };
            Assert.Equal(RenraNia.Common.XWebBrowsersStyle.Chrome, style("Mozilla/5.0 (Windows NT 10.0; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Safari/537.36"));
            Assert.Equal(RenraNia.Common.XWebBrowsersStyle.AppleMAC_Safari, style("Mozilla/5.0 (Macintosh; Intel Mac OS X 14_0) AppleWebKit/605.1.15 (KHTML, like Gecko) Version/17.0 Safari/605.1.15"));
        }

        [Fact]
        public void W5_PagePreviewHasAPartForEachPageOfThePostedDocument()
        {
            XTextDocument paged = new XTextDocument();
            paged.Body.Text = "Discharge summary";
            paged.CheckPageRefreshed();
            string html = Result(Render("Discharge summary", "PagePreviewHtml"));
            Assert.Contains("=\"PagePreviewHtml\"", html);
            string page = WebSite.StaticString("zzz.z0ZzZzmjf", "z0rdk");
            Assert.Equal(paged.Pages.Count, Regex.Matches(html, "=\"" + Regex.Escape(page) + "\\d+\"").Count);
            Assert.Contains("Discharge summary", Snapshots(html)[0].Body.Text);
        }

        [Fact]
        public void FontMeasureAnswersForAnInstalledFontOnly()
        {
            string name = HttpUtility.UrlEncode(WebSite.StaticString(ControlType, "WebServerCommand_FontCacheMeasureString"));
            string family = System.Drawing.FontFamily.GenericSansSerif.Name;
            WebResponse known = WebSite.Request(name + "=" + HttpUtility.UrlEncode(family), null);
            Assert.Contains("\"name\":\"" + family + "\"", known.Body);
            Assert.Contains("\"widths\":[", known.Body);
            // A missing family is not answered with the font the system substitutes for it.
            WebResponse missing = WebSite.Request(name + "=NoSuchFamily4711", null);
            Assert.DoesNotContain("\"widths\"", missing.Body);
        }
    }
}
