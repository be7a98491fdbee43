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
    /// Documents and a database (D4): field values written back, a field's SQL data source read
    /// into the document, the script's database helper on a named connection. The tests use SQLite
    /// through Mono's own provider (Mono.Data.Sqlite, registered in Mono's machine.config with the
    /// connection string "LocalSqliteServer" in |DataDirectory|), a new data directory each test.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        private readonly string _dir;

        public DatabaseTests()
        {
            _dir = Path.Combine(Path.GetTempPath(), "renrania-data-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", _dir);
        }

        public void Dispose()
        {
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private static IDbConnection OpenPatients()
        {
            IDbConnection conn = DCConnectionStringManager.Instance.CreateConnection("LocalSqliteServer");
            conn.Open();
            Run(conn, "create table Patients(ID text primary key, Name text, Ward text)");
            Run(conn, "insert into Patients values('1', 'Ann', 'A'), ('2', 'Bob', 'B')");
            return conn;
        }

        private static void Run(IDbConnection conn, string sql)
        {
            using (IDbCommand command = conn.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        private static string Read(IDbConnection conn, string id, string field)
        {
            using (IDbCommand command = conn.CreateCommand())
            {
                command.CommandText = "select " + field + " from Patients where ID = '" + id + "'";
                return (string)command.ExecuteScalar();
            }
        }

        private static DataFeedbackInfo Item(string table, string key, string keyValue, string field, string value)
        {
            DataFeedbackInfo info = new DataFeedbackInfo();
            info.TableName = table;
            info.KeyFieldName = key;
            info.KeyFieldValue = keyValue;
            info.FieldName = field;
            info.FieldValue = value;
            return info;
        }

        [Fact]
        public void FieldValuesAreWrittenBackToTheConfiguredDatabase()
        {
            using (IDbConnection conn = OpenPatients())
            {
                DataFeedbackInfoList list = new DataFeedbackInfoList();
                list.Add(Item("Patients", "ID", "1", "Name", "Ann O'Neil"));
                list.Add(Item("Patients", "ID", "1", "Ward", "C"));
                list.Add(Item("Patients", "ID", "2", "Ward", "D"));
                int rows = list.Update(conn, zzz.DbConnectionTypeHelper.GetParameterStyle(conn));
                Assert.Equal(2, rows);
                Assert.Equal("Ann O'Neil", Read(conn, "1", "Name"));
                Assert.Equal("C", Read(conn, "1", "Ward"));
                Assert.Equal("Bob", Read(conn, "2", "Name"));
                Assert.Equal("D", Read(conn, "2", "Ward"));
            }
        }

        [Fact]
        public void ItemsOfOneRowMergeIgnoringTableCaseAndTheLaterValueWins()
        {
            using (IDbConnection conn = OpenPatients())
            {
                DataFeedbackInfoList list = new DataFeedbackInfoList();
                list.Add(Item("Patients", "ID", "1", "Ward", "X"));
                list.Add(Item("patients", "id", "1", "Ward", "Y"));
                // One update statement for the merged row: one row affected, the later value kept.
                Assert.Equal(1, list.Update(conn, ParameterStyle.SQLServerStyle));
                Assert.Equal("Y", Read(conn, "1", "Ward"));
            }
        }

        [Fact]
        public void AFieldNameThatIsNoPlainIdentifierIsRefusedAndNothingIsWritten()
        {
            using (IDbConnection conn = OpenPatients())
            {
                DataFeedbackInfoList list = new DataFeedbackInfoList();
                list.Add(Item("Patients", "ID", "1", "Ward='Z', Name", "Eve"));
                Assert.Throws<ArgumentException>(() => list.Update(conn, ParameterStyle.Anonymous));
                Assert.Equal("Ann", Read(conn, "1", "Name"));
                Assert.Equal("A", Read(conn, "1", "Ward"));
            }
        }
        [Fact]
        public void ScriptDatabaseHelperRunsParameterisedCommandsOnANamedConnection()
        {
            using (IDbConnection conn = OpenPatients())
            {
                RenraNia.Writer.Script.JQueryDB update = new RenraNia.Writer.Script.JQueryDB(
                    "update Patients set Ward = @ward where ID = @id", "LocalSqliteServer");
                update.AddParamter("@ward", "E");
                update.AddParamter("@id", "2");
                Assert.Equal(1, update.Update());
                RenraNia.Writer.Script.JQueryDB query = new RenraNia.Writer.Script.JQueryDB(
                    "select Ward from Patients where ID = @id", "LocalSqliteServer");
                query.AddParamter("@id", "2");
                Assert.Equal("E", query.returnValue());
                Assert.Equal("E", Read(conn, "2", "Ward"));
            }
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
            Assert.Equal(1, document.WriteDataFromDataSourceToDocument());
            Assert.Equal("Bob", field.Text);
        }
    }
}
