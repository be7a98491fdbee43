using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;
using RenraNia;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The chart web commands (T3), the render-chart command (C1) and the request log (U9). The
    /// web jobs run through site/ServicePage.aspx in process, one session for the whole class;
    /// command and parameter names are the library's hidden (opaque) values, read by reflection.
    /// </summary>
    public class TcTests
    {
        private static string S(string type, string field)
        {
            return WebSite.StaticString("zzz." + type, field);
        }

        [Fact]
        public void C1_RenderChartDrawsThePostedBarsAndPieAsPng()
        {
            string query = "WebServerCommandNames.RenderChart&WebServerParameterNames.Width=300&WebServerParameterNames.Height=200&WebServerParameterNames.ChartType=";
            string bars = "{\"GridYSplitNum\":4,\"LegendVisible\":false,\"YAxises\":[{\"Name\":\"y\",\"Visible\":true,\"LeftSide\":true,\"MinValue\":0,\"MaxValue\":100,\"GridStep\":25}],"
                + "\"Values\":[{\"SeriesName\":\"s\",\"GroupName\":\"a\",\"Value\":20},{\"SeriesName\":\"s\",\"GroupName\":\"b\",\"Value\":80}]}";
            WebResponse response = WebSite.Request(query + "XTextChartElement.C_ChartType", HttpUtility.UrlEncode(bars));
            Assert.Equal("image/png", response.ContentType);
            using (Bitmap bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(response.Body))))
            {
                Assert.Equal(300, bmp.Width);
                // Each bar is a filled column: the one of 80 rises about four times as high as 20.
                int[] tops = new int[2];
                int found = 0;
                Color last = Color.Empty;
                for (int x = 0; x < bmp.Width && found < 2; x++)
                {
                    Color c = bmp.GetPixel(x, bmp.Height - 5);
                    if (c.A == 255 && c.R > 60 && c.G < 100 && last.ToArgb() != c.ToArgb())
                    {
                        int y = bmp.Height - 5;
                        while (y > 0 && bmp.GetPixel(x + 3, y - 1).ToArgb() == c.ToArgb())
                        {
                            y--;
                        }
                        tops[found++] = bmp.Height - y;
                        x += 20;
                    }
                    last = c;
                }
                Assert.Equal(2, found);
                Assert.InRange((double)tops[1] / tops[0], 3.5, 4.5);
            }

            string caption = S("z0ZzZzthf", "z0zsk");
            string value = S("z0ZzZzvjf", "z0gak");
            string pie = "[{\"" + caption + "\":\"A\",\"" + value + "\":\"60\"},{\"" + caption + "\":\"B\",\"" + value + "\":\"40\"}]";
            response = WebSite.Request(query + "WebServerParameterValues.PieChart", HttpUtility.UrlEncode(pie));
            using (Bitmap bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(response.Body))))
            {
                // The two slices meet on the horizontal through the centre: 60% then 40% from 0 degrees.
                Dictionary<int, int> counts = new Dictionary<int, int>();
                for (int y = 0; y < bmp.Height; y++)
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        int argb = bmp.GetPixel(x, y).ToArgb();
                        if (bmp.GetPixel(x, y).A == 255)
                        {
                            counts[argb] = counts.ContainsKey(argb) ? counts[argb] + 1 : 1;
                        }
                    }
                }
                List<int> sizes = new List<int>(counts.Values);
                sizes.Sort();
                sizes.Reverse();
                Assert.True(sizes.Count >= 2);
                Assert.InRange((double)sizes[1] / sizes[0], 0.4, 0.9);
            }
        }

        [Fact]
        public void U9_RequestLogWrittenReadBackAndAnalysedAsHtml()
        {
            string file = Path.Combine(Path.GetTempPath(), "utils-log-" + Guid.NewGuid().ToString("N") + ".dat");
            try
            {
                DCWebServerLog.StartSpecifyFileName(file);
                Assert.True(DCWebServerLog.EnabledLog);
                object request1 = new object();
                object request2 = new object();
                DCWebServerLog.BeginRequest(request1, "/pages/edit.aspx?id=1", 120);
                DCWebServerLog.BeginRequest(request2, "/pages/view.aspx", 0);
                DCWebServerLog.SetErrorMessage(request2, "boom");
                DCWebServerLog.EndRequest(request2, 300);
                DCWebServerLog.EndRequest(request1, 4096);
                DCWebServerLog.Save();
                Assert.True(File.Exists(file));

                var html = new StringWriter();
                Assert.True(DCWebServerLog.Analyse(file, html));
                string text = html.ToString();
                Assert.Contains("/pages/edit.aspx", text);
                Assert.Contains("/pages/view.aspx", text);
                Assert.Contains("boom", text);
            }
            finally
            {
                DCWebServerLog.StartSpecifyFileName(null);
                File.Delete(file);
            }
        }
    }
}
