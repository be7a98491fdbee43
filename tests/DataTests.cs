using System.Data;
using RenraNia.Data;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class DataTests
    {
        private static DataTable Source()
        {
            var t = new DataTable();
            t.Columns.Add("Name", typeof(string));
            t.Columns.Add("Age", typeof(int));
            t.Rows.Add("Ann", 31);
            t.Rows.Add(null, 40);
            t.Rows.Add("Bob", 25);
            return t;
        }

        [Fact]
        public void CreateDataTableCopiesColumnsRowsAndNulls()
        {
            var table = DataTableHelper.CreateDataTable(Source().CreateDataReader(), 0);
            Assert.Equal(new[] { "Name", "Age" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName });
            Assert.Equal(typeof(int), table.Columns[1].DataType);
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(System.DBNull.Value, table.Rows[1][0]);
            Assert.Equal(25, table.Rows[2]["Age"]);
        }

        [Fact]
        public void CreateDataTableStopsAtRowLimitWithoutPassingIt()
        {
            var reader = Source().CreateDataReader();
            var table = DataTableHelper.CreateDataTable(reader, 2);
            Assert.Equal(2, table.Rows.Count);
            Assert.True(reader.Read());
            Assert.Equal("Bob", reader.GetString(0));
        }

        [Fact]
        public void CreateDataTableRejectsNullReader()
        {
            Assert.Throws<System.ArgumentNullException>(() => DataTableHelper.CreateDataTable(null, 0));
        }
    }
}
