using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json.Linq;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// W5 page previews through site/ServicePage.aspx (the WebSite harness): the preview command's
    /// cells and the several-previews command's entries. Command names and keys are opaque pool
    /// values.
    /// </summary>
    public partial class WebTests
    {
        /// <summary>
        /// A document saved by the library's XML format: two paragraphs, a 2x2 table whose cells
        /// hold prefix + row + column, and an input field.
        /// </summary>
        private static string PreviewDocumentXml(string first, string second, string cellPrefix)
        {
            XTextDocument doc = new XTextDocument();
            doc.Body.Text = first + "\r\n" + second;
            XTextTableElement table = new XTextTableElement();
            table.OwnerDocument = doc;
            for (int c = 0; c < 2; c++)
            {
                XTextTableColumnElement column = table.CreateColumnInstance();
                column.Width = 300;
                table.Columns.Add(column);
            }
            for (int r = 0; r < 2; r++)
            {
                XTextTableRowElement row = table.CreateRowInstance();
                table.Rows.Add(row);
                for (int c = 0; c < 2; c++)
                {
                    XTextTableCellElement cell = table.CreateCellInstance();
                    cell.Parent = row;
                    row.Cells.Add(cell);
                    cell.SetInnerText(cellPrefix + r + c);
                }
            }
            doc.Body.AppendChildElement(table);
            XTextInputFieldElement field = new XTextInputFieldElement();
            field.ID = "field1";
            field.FieldSettings = new InputFieldSettings();
            doc.Body.AppendChildElement(field);
            field.SetInnerText(cellPrefix + "Field");
            return doc.SaveToString(null);
        }

        /// <summary>The JSON key that is the value of a pool field, quoted.</summary>
        private static string PreviewKey(string typeName, string fieldName)
        {
            return HttpUtility.JavaScriptStringEncode(WebSite.StaticString(typeName, fieldName), true);
        }

        [Fact]
        public void W5_PreviewHoldsTheTextOfEveryCell()
        {
            string record = "{" + PreviewKey("zzz.z0ZzZzpgf", "z0tdk") + ":["
                + HttpUtility.JavaScriptStringEncode(PreviewDocumentXml("Alphaword one", "Bravoword two", "Cell"), true) + "]}";
            string html = CmdbTests.Result(WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzshf", "z0wsk")),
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
            string result = CmdbTests.Result(WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzkgf", "z0zsk")),
                HttpUtility.UrlEncode("{" + PreviewKey("zzz.z0ZzZznlf", "z0sdk") + ":" + HttpUtility.JavaScriptStringEncode(record, true) + "}")));
            JArray htmls = JArray.Parse(result);
            Assert.Equal(2, htmls.Count);
            Assert.Single(Regex.Matches((string)htmls[0], "Alphaword one"));
            Assert.DoesNotContain("Charlieword", (string)htmls[0]);
            Assert.Single(Regex.Matches((string)htmls[1], "Charlieword three"));
            Assert.DoesNotContain("Alphaword", (string)htmls[1]);
        }
    }
}
