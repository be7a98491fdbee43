using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// W4 posted editor HTML through site/ServicePage.aspx: the HTML reader lower-cases tag names,
    /// and the tags named by pool values are recognised, so the document keeps its paragraph
    /// breaks, its field and a table read as rows and cells, in the XML, JSON and RTF formats.
    /// </summary>
    public partial class WebTests
    {
        [Fact]
        public void W4_PostedHtmlWithAPieWidthInCentimetresStillSavesTheDocument()
        {
            Func<string, string, string> tag = (typeName, fieldName) => WebSite.StaticString("zzz." + typeName, fieldName);
            // a pie element (its type is a pool value) whose width carries a unit other than pixels
            string posted = "<div " + tag("z0ZzZzbzg", "z0sak") + "=\"" + tag("z0ZzZzclf", "z0usk") + "\">Alphaword one"
                + "<span " + tag("z0ZzZzbzg", "z0sak") + "=\"" + tag("z0ZzZzhhf", "z0ydk") + "\" " + tag("z0ZzZztgf", "z0qdk") + "=\"2cm\"></span></div>";
            string xml = Encoding.UTF8.GetString(Convert.FromBase64String(Result(WebSite.Request(
                HttpUtility.UrlEncode(tag("z0ZzZznzg", "z0bsk")) + "=" + HttpUtility.UrlEncode(tag("z0ZzZzhzg", "z0wsk")), posted))));
            XTextDocument saved = new XTextDocument();
            saved.LoadFromString(xml, null);
            Assert.StartsWith("Alphaword one", saved.Body.Text);
            Assert.Single(saved.GetElementsByType(typeof(XTextPieElement)));
        }

        [Fact]
        public void W4_LineWrittenAsHtmlUnderACommaCultureReadsBackAtItsLength()
        {
            Func<string, string, string> tag = (typeName, fieldName) => WebSite.StaticString("zzz." + typeName, fieldName);
            XTextDocument doc = new XTextDocument();
            XTextHorizontalLineElement line = new XTextHorizontalLineElement();
            // 5 cm is a fractional pixel length (188.9764)
            line.LineLengthInCM = 5f;
            doc.Body.AppendChildElement(line);
            zzz.HtmlOutputProvider writer = new zzz.HtmlOutputProvider();
            writer.z0adk().Add(doc);
            // the writer names the element's type
            writer.Options.z0zfk(true);
            System.IO.StringWriter html = new System.IO.StringWriter();
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            XTextDocument read;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                writer.z0ib();
                writer.z0gdk((XTextElement)line);
                writer.z0ab(html);
                // the line's tag posted in a body; the reader finds the type by its full name
                string posted = "<div " + tag("z0ZzZzbzg", "z0sak") + "=\"" + tag("z0ZzZzclf", "z0usk") + "\">"
                    + Regex.Match(html.ToString(), "<" + tag("z0ZzZzqjf", "z0lsk") + " [^>]*>").Value.Replace("\"" + line.GetType().Name + "\"", "\"" + line.GetType().FullName + "\"")
                    + "</div>";
                read = RenraNia.Writer.Controls.WebWriterControlEngine.z0zfk(posted, null, false)[0];
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(5f, ((XTextHorizontalLineElement)Assert.Single(read.GetElementsByType(typeof(XTextHorizontalLineElement)))).LineLengthInCM);
        }

        [Fact]
        public void W4_PostedHtmlWithATableSavesItsRowsCellsAndWordsAsXmlJsonAndRtf()
        {
            Func<string, string, string> tag = (typeName, fieldName) => WebSite.StaticString("zzz." + typeName, fieldName);
            string row = tag("z0ZzZzggf", "z0gsk"), cell = tag("z0ZzZzbxg", "z0csk");
            string rows = "";
            for (int r = 0; r < 2; r++)
            {
                // the first cell spans two columns (its attribute name, like all, is read in lower case)
                string span = r == 0 ? " " + tag("z0ZzZzfzg", "z0bdk") + "=\"2\"" : "";
                rows += "<" + row + "><" + cell + span + ">Cell" + r + "0word</" + cell + "><" + cell + ">Cell" + r + "1word</" + cell + "></" + row + ">";
            }
            string posted = "<div " + tag("z0ZzZzbzg", "z0sak") + "=\"" + tag("z0ZzZzclf", "z0usk") + "\">"
                + "Alphaword one<" + tag("z0ZzZzclf", "z0hsk") + "/>Bravoword two<" + tag("z0ZzZzclf", "z0hsk") + "/>"
                + "<" + tag("z0ZzZzhdf", "z0wsk") + ">" + rows + "</" + tag("z0ZzZzhdf", "z0wsk") + ">"
                + "<span " + tag("z0ZzZzbzg", "z0sak") + "=\"" + tag("z0ZzZzqff", "z0odk") + "\">Fieldword</span></div>";
            Func<string, string> save = format => Encoding.UTF8.GetString(Convert.FromBase64String(Result(WebSite.Request(
                HttpUtility.UrlEncode(tag("z0ZzZznzg", "z0bsk")) + "=" + HttpUtility.UrlEncode(format), posted))));
            string[] words = { "Alphaword", "Bravoword", "Cell00word", "Cell01word", "Cell10word", "Cell11word", "Fieldword" };

            XTextDocument saved = new XTextDocument();
            saved.LoadFromString(save(tag("z0ZzZzhzg", "z0wsk")), null);
            Assert.StartsWith("Alphaword one\nBravoword two\n", saved.Body.Text);
            XTextTableElement table = (XTextTableElement)Assert.Single(saved.GetElementsByType(typeof(XTextTableElement)));
            Assert.NotEmpty(table.Rows);
            Assert.All(table.Elements.Cast<XTextElement>(), e => Assert.IsType<XTextTableRowElement>(e));
            Assert.All(table.Rows.Cast<XTextTableRowElement>(), r => Assert.All(r.Elements.Cast<XTextElement>(), c => Assert.IsType<XTextTableCellElement>(c)));
            Assert.All(words, w => Assert.Contains(w, saved.Body.Text));
            Assert.Equal(2, ((XTextTableCellElement)table.Rows[0].Elements[0]).ColSpan);

            string json = save(FormatTests.Handler("z0ZzZzmmk").Name);
            Assert.All(words, w => Assert.Contains(w, json));
            // RTF writes a cell's text in runs: its words stand whole once the control words go
            string rtf = Regex.Replace(save(FormatTests.Handler("z0ZzZzysj").Name), @"\\[^\s\\{}]+ ?|[{}]", "");
            Assert.All(words, w => Assert.Contains(w, rtf));
        }
    }
}
