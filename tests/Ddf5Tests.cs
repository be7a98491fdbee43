using System.Data;
using RenraNia.Chart;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Part ddf (session 5): chart series bound from the rows of a DataView (zzz.ChartDataBinder,
    /// which reads each field through z0ZzZzddf.z0prk and z0ZzZzibj).
    /// </summary>
    public class Ddf5Tests
    {
        [Fact]
        public void ChartBinderTakesSeriesAxisTextsAndValuesFromDataViewRows()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Series", typeof(string));
            table.Columns.Add("Quarter", typeof(string));
            table.Columns.Add("Amount", typeof(double));
            table.Rows.Add("A", "Q1", 10d);
            table.Rows.Add("A", "Q2", 20d);
            table.Rows.Add("B", "Q2", 5d);

            zzz.ChartDataBinder binder = (zzz.ChartDataBinder)System.Activator.CreateInstance(typeof(zzz.ChartDataBinder), true);
            binder.SetItemExpression("Series");
            binder.SetAxisTextExpression("Quarter");
            binder.SetValueExpression("Amount");
            binder.Bind(table.DefaultView);

            ChartItemCollection items = binder.GetItems().z0fdk();
            Assert.Equal(2, items.Count);
            // Every series gets one value per axis text; B never had a Q1 row, so Q1 stays 0.
            Assert.Equal(new[] { "Q1", "Q2" }, new[] { items["A"].z0ldk()[0].AxisText, items["A"].z0ldk()[1].AxisText });
            Assert.Equal(new[] { 10d, 20d }, new[] { items["A"].z0ldk()[0].z0fdk(), items["A"].z0ldk()[1].z0fdk() });
            Assert.Equal(new[] { 0d, 5d }, new[] { items["B"].z0ldk()[0].z0fdk(), items["B"].z0ldk()[1].z0fdk() });
        }
    }
}
