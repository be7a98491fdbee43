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

        [Fact]
        public void WritingAFieldsSqlSourceCountsTheField()
        {
            string dir = Path.Combine(Path.GetTempPath(), "renrania-d4-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            try
            {
                using (IDbConnection conn = DCConnectionStringManager.Instance.CreateConnection("LocalSqliteServer"))
                {
                    conn.Open();
                    using (IDbCommand command = conn.CreateCommand())
                    {
                        command.CommandText = "create table Patients(ID text, Name text); insert into Patients values('1', 'Ann')";
                        command.ExecuteNonQuery();
                    }
                }
                XTextDocument document = new XTextDocument();
                XTextInputFieldElement field = new XTextInputFieldElement();
                field.EmitDataSource = new DCEmitDataSource();
                field.EmitDataSource.ConnectionName = "LocalSqliteServer";
                field.EmitDataSource.CommandText = "select Name from Patients where ID = '1'";
                document.Body.AppendChildElement(field);
                Assert.Equal(1, document.WriteDataFromDataSourceToDocument());
                Assert.Equal("Ann", field.Text);
            }
            finally
            {
                try { Directory.Delete(dir, true); } catch (IOException) { }
            }
        }
    }
}
