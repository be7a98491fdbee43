using System.Data;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Data binding in documents (D4): fields and tables take their values from a data source the
    /// document's parameters hold. The binding to a database stands in DatabaseTests.
    /// </summary>
    public partial class DocumentTests
    {
        /// <summary>A document whose parameter "pat" is a table of names.</summary>
        private static XTextDocument DocumentWithNames()
        {
            DataTable names = new DataTable("T");
            names.Columns.Add("name");
            names.Rows.Add("Ann Lee");
            names.Rows.Add("Bob Ray");
            XTextDocument document = new XTextDocument();
            document.Body.Text = "Patient";
            document.Parameters = new DocumentParameterCollection();
            document.Parameters.SetValue("pat", names);
            return document;
        }

        private static XDataBinding Binding(string source, string path)
        {
            XDataBinding binding = new XDataBinding();
            binding.DataSource = source;
            binding.BindingPath = path;
            return binding;
        }

        [Fact]
        public void BoundFieldTakesItsValueFromTheDocumentsDataSource()
        {
            XTextDocument document = DocumentWithNames();
            XTextInputFieldElement field = new XTextInputFieldElement();
            field.ValueBinding = Binding("pat", "name");
            document.Body.AppendChildElement(field);
            Assert.True(document.WriteDataFromDataSourceToDocument() > 0);
            Assert.Equal("Ann Lee", field.Text);
        }

        [Fact]
        public void ASecondBindingRunStartsAgainFromTheTablesTemplateRows()
        {
            XTextDocument document = DocumentWithNames();
            XTextTableElement table = new XTextTableElement();
            table.OwnerDocument = document;
            table.ValueBinding = Binding("pat", null);
            table.AllowReBindingDataSource = true;
            table.Columns.Add(table.CreateColumnInstance());
            XTextTableRowElement row = table.CreateRowInstance();
            row.ValueBinding = Binding("pat", null);
            table.Rows.Add(row);
            XTextTableCellElement cell = table.CreateCellInstance();
            cell.Parent = row;
            row.Cells.Add(cell);
            document.Body.AppendChildElement(table);
            document.WriteDataFromDataSourceToDocument();
            int rows = table.Rows.Count;
            document.WriteDataFromDataSourceToDocument();
            Assert.NotEqual(0, rows);
            Assert.Equal(rows, table.Rows.Count);
        }
    }
}
