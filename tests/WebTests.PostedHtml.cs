using System;
using System.Text;
using System.Web;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// W4 posted editor HTML through site/ServicePage.aspx: the HTML reader lower-cases tag names,
    /// and the tags named by pool values are recognised, so the document saved as XML keeps its
    /// paragraph breaks and a table holding the cell's text.
    /// </summary>
    public partial class WebTests
    {
        [Fact]
        public void W4_PostedHtmlKeepsItsParagraphsAndTableWhenSavedAsXml()
        {
            Func<string, string, string> tag = (typeName, fieldName) => WebSite.StaticString("zzz." + typeName, fieldName);
            string posted = "<div " + tag("z0ZzZzbzg", "z0sak") + "=\"" + tag("z0ZzZzclf", "z0usk") + "\">"
                + "Alphaword one<" + tag("z0ZzZzclf", "z0hsk") + "/>Bravoword two<" + tag("z0ZzZzclf", "z0hsk") + "/>"
                + "<" + tag("z0ZzZzhdf", "z0wsk") + "><" + tag("z0ZzZzggf", "z0gsk") + "><" + tag("z0ZzZzbxg", "z0csk") + ">Cell one"
                + "</" + tag("z0ZzZzbxg", "z0csk") + "></" + tag("z0ZzZzggf", "z0gsk") + "></" + tag("z0ZzZzhdf", "z0wsk") + "></div>";
            string result = Result(WebSite.Request(HttpUtility.UrlEncode(tag("z0ZzZznzg", "z0bsk")) + "="
                + HttpUtility.UrlEncode(tag("z0ZzZzhzg", "z0wsk")), posted));
            XTextDocument saved = new XTextDocument();
            saved.LoadFromString(Encoding.UTF8.GetString(Convert.FromBase64String(result)), null);
            XTextElementList tables = saved.GetElementsByType(typeof(XTextTableElement));
            Assert.Single(tables);
            Assert.Contains("Cell one", tables[0].Text);
            Assert.StartsWith("Alphaword one\nBravoword two\n", saved.Body.Text);
        }
    }
}
