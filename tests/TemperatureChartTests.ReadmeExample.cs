using System;
using System.Drawing;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class TemperatureChartTests
    {
        [Fact]
        public void ReadmeExampleDrawsItsPoint()
        {
            // T2: a temperature chart filled from code, its first page drawn (the README's lines)
            var chart = new RenraNia.TemperatureChart.TemperatureDocument();
            chart.Config.YAxisInfos.Add(new RenraNia.TemperatureChart.YAxisInfo { Name = "Temperature" });
            chart.AddPointByTimeValue("Temperature", DateTime.Today.AddHours(8), 37.2f);
            Bitmap page = chart.CreatePageBmp(0);

            chart.ClearData();
            using (Bitmap empty = chart.CreatePageBmp(0))
            {
                int changed = 0;
                for (int y = 0; y < page.Height; y++)
                {
                    for (int x = 0; x < page.Width; x++)
                    {
                        if (page.GetPixel(x, y) != empty.GetPixel(x, y))
                        {
                            changed++;
                        }
                    }
                }
                Assert.True(changed > 20);
            }
            page.Dispose();
        }
    }
}
