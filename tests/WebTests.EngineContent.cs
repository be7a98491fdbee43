using System.Web;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class WebTests
    {
        /// <summary>
        /// A document as the library's XML save writes it: a paragraph of the given words, a 2x2
        /// table and an input field holding a value.
        /// </summary>
        internal static string WordsTableFieldXml(string words, string fieldId, string fieldValue)
        {
            XTextDocument document = new XTextDocument();
            document.Body.Text = words;
            XTextTableElement table = new XTextTableElement();
            table.OwnerDocument = document;
            for (int index = 0; index < 2; index++)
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
                    cell.SetInnerText("R" + r + "C" + c);
                }
            }
            document.Body.AppendChildElement(table);
            XTextInputFieldElement field = new XTextInputFieldElement();
            field.ID = fieldId;
            field.FieldSettings = new InputFieldSettings();
            document.Body.AppendChildElement(field);
            field.SetInnerText(fieldValue);
            return document.SaveToString(null);
        }

        [Fact]
        public void W8_EngineHtmlAndCallbackHoldTheLoadedDocument()
        {
            string first = "doc=" + HttpUtility.UrlEncode(WordsTableFieldXml("Apricot harbour lantern", "patientName", "Ann Lee"));
            string second = "doc=" + HttpUtility.UrlEncode(WordsTableFieldXml("Zebra quartz meadow", "wardName", "North Wing"));
            foreach (string query in new[] { "", "callback=1" })
            {
                string html = WebSite.Request("Engine.aspx", query, first, false).Body;
                Assert.Contains("Apricot harbour lantern", html);
                Assert.Contains("Ann Lee", html);
                string other = WebSite.Request("Engine.aspx", query, second, false).Body;
                Assert.Contains("Zebra quartz meadow", other);
                Assert.DoesNotContain("Apricot harbour lantern", other);
            }
        }
    }
}
