using System;
using System.Data;
using System.IO;
using RenraNia.Data;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Files brought into the build in session 6 (sweep6), each through the job that reaches it.
    /// </summary>
    public class Sweep6Tests : IDisposable
    {
        private readonly string _dir;

        public Sweep6Tests()
        {
            _dir = Path.Combine(Path.GetTempPath(), "renrania-s6-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", _dir);
        }

        public void Dispose()
        {
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        [Fact]
        public void WritingDataIntoTheDocumentRunsAFieldsSqlDataSource()
        {
            using (IDbConnection conn = DCConnectionStringManager.Instance.CreateConnection("LocalSqliteServer"))
            {
                conn.Open();
                using (IDbCommand command = conn.CreateCommand())
                {
                    command.CommandText = "create table Patients(ID text, Name text); insert into Patients values('1', 'Ann'), ('2', 'Bob')";
                    command.ExecuteNonQuery();
                }
            }
            XTextDocument document = new XTextDocument();
            XTextInputFieldElement field = new XTextInputFieldElement();
            DCEmitDataSource source = new DCEmitDataSource();
            source.ConnectionName = "LocalSqliteServer";
            source.CommandText = "select Name from Patients where ID = '2'";
            field.EmitDataSource = source;
            document.Body.AppendChildElement(field);
            document.WriteDataFromDataSourceToDocument();
            Assert.Equal("Bob", field.Text);
        }
    }
}
