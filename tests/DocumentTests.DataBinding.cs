using System;
using System.Data;
using System.IO;
using RenraNia.Data;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class DocumentTests
    {
        [Fact]
        public void FieldBoundToADataTableWritesItsValueBackIntoTheRow()
        {
            DataTable names = new DataTable("T");
            names.Columns.Add("name");
            names.Rows.Add("Ann Lee");
            XTextDocument document = new XTextDocument();
            document.Parameters = new DocumentParameterCollection();
            document.Parameters.SetValue("pat", names);
            XTextInputFieldElement field = new XTextInputFieldElement();
            field.ID = "name";
            field.ValueBinding = new XDataBinding();
            field.ValueBinding.DataSource = "pat";
            field.ValueBinding.BindingPath = "name";
            document.Body.AppendChildElement(field);
            document.WriteDataFromDataSourceToDocument();
            Assert.True(document.SetFormValue("name", "Bob Ray"));
            Assert.Equal(1, document.WriteDataFromDocumentToDataSource());
            Assert.Equal("Bob Ray", names.Rows[0]["name"]);
        }
    }
}
