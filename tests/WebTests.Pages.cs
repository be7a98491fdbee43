using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// W5 pages through site/ServicePage.aspx: the page count of the page HTML command agrees with
    /// the print preview's page info, and the page an element lies on with the preview's pages.
    /// </summary>
    public partial class WebTests
    {
        [Fact]
        public void W5_PageCountAndPageIndexesAgreeWithThePageInfo()
        {
            string type = WebSite.StaticString("zzz.z0ZzZzbzg", "z0sak");
            StringBuilder posted = new StringBuilder(PostedOptionsHeader());
            posted.Append("<div " + type + "=\"" + WebSite.StaticString("zzz.z0ZzZzclf", "z0usk") + "\">");
            StringBuilder text = new StringBuilder();
            for (int line = 1; line <= 200; line++)
            {
                posted.Append("Line " + line + " of the ward note<" + WebSite.StaticString("zzz.z0ZzZzclf", "z0hsk") + "/>");
                text.Append("Line " + line + " of the ward note\r\n");
            }
            posted.Append("Last words</div>");
            string count = Result(WebSite.Request(
                HttpUtility.UrlEncode(WebSite.StaticString("RenraNia.Writer.Controls.Web.WebServerCommandNames", "RenderPageHTML")), posted.ToString()));
            Assert.True(int.Parse(count) > 1, count);
            string info = WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("RenraNia.Writer.Controls.Web.ServerCommandNames", "PrintPreviewHtml"))
                + "&" + HttpUtility.UrlEncode(WebSite.StaticString("RenraNia.Writer.Controls.Web.WebParameterNames", "GetPageInfo"))
                + "=" + HttpUtility.UrlEncode(WebSite.StaticString("RenraNia.Writer.Controls.Web.WebConstants", "TrueValue")), posted.ToString()).Body;
            Assert.Equal(WebSite.StaticString("RenraNia.Writer.Controls.Web.WebConstants", "PageCountPrefix") + count, info);

            // a document of the XML format whose input field follows 200 lines: the field lies on
            // the last page of its preview
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = text.ToString();
            XTextInputFieldElement field = new XTextInputFieldElement();
            field.ID = "last1";
            field.FieldSettings = new InputFieldSettings();
            doc.Body.AppendChildElement(field);
            field.SetInnerText("Last words");
            string xml = doc.SaveToString(null);
            string preview = Result(WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzshf", "z0wsk")),
                HttpUtility.UrlEncode("{" + PreviewKey("zzz.z0ZzZznlf", "z0sdk") + ":{" + PreviewKey("zzz.z0ZzZzpgf", "z0tdk") + ":["
                + HttpUtility.JavaScriptStringEncode(xml, true) + "]}}")));
            int pages = Regex.Matches(preview, "=\"" + Regex.Escape(WebSite.StaticString("zzz.z0ZzZzmjf", "z0rdk")) + "\\d+\"").Count;
            string positions = Result(WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzilf", "z0rqk"))
                + "&" + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzxkf", "z0mdk")) + "=" + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzlgf", "z0xdk"))
                + "&" + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzvxg", "z0zdk")) + "=" + HttpUtility.UrlEncode("[\"last1\"]"), xml));
            Assert.True(pages > 1, preview.Length.ToString());
            Assert.Contains("\"" + WebSite.StaticString("zzz.z0ZzZzehf", "z0kdk") + "\":\"" + (pages - 1) + "\"", positions);
        }
    }
}
