using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The host handler z0ZzZzrmk as the program installs it: its data service validates the
    /// document of a WriterControl when the form holding it closes. Needs a display (xvfb-run).
    /// </summary>
    public class Host5Tests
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
