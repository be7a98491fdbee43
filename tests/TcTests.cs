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
        /// <summary>
        /// A chart the way a client posts it: one temperature axis, two points on the first day,
        /// the second one linked, one parameter.
        /// </summary>
        private const string ChartJson = "{\"Config\":{\"Title\":\"Ward 3\",\"SpecifyStartDate\":\"2024-03-04\",\"NumOfDaysInOnePage\":\"7\","
            + "\"YAxisInfos\":[{\"Name\":\"temp\",\"Title\":\"T\",\"MinValue\":\"34\",\"MaxValue\":\"42\"}]},"
            + "\"Datas\":[{\"Name\":\"temp\",\"Values\":[{\"Time\":\"2024-03-04 06:00\",\"Value\":\"37.5\"},"
            + "{\"Time\":\"2024-03-04 10:00\",\"Value\":\"39.2\",\"Link\":\"http://host/p\",\"Title\":\"high\"}]}],"
            + "\"Parameters\":[{\"Name\":\"bed\",\"Value\":\"12\"}]}";

        private static string S(string type, string field)
        {
            return WebSite.StaticString("zzz." + type, field);
        }

        private static string Q(string type, string field)
        {
            return HttpUtility.UrlEncode(S(type, field));
        }

        private static string Session(string key)
        {
            return Q("z0ZzZzjzg", "z0gsk") + "=" + key;
        }

        /// <summary>
        /// A flag the commands compare lower-cased: the posted-data switch.
        /// </summary>
        private static string PostFlag()
        {
            return Q("z0ZzZzfzg", "z0qdk") + "=" + Q("z0ZzZzlgf", "z0xdk");
        }

        /// <summary>
        /// The JSON envelope of a chart command: its result text, error text and success flag.
        /// </summary>
        private static Newtonsoft.Json.Linq.JObject Envelope(WebResponse response)
        {
            Assert.Equal(200, response.Status);
            return Newtonsoft.Json.Linq.JObject.Parse(response.Body);
        }

        private static string Result(WebResponse response)
        {
            Newtonsoft.Json.Linq.JObject json = Envelope(response);
            Assert.Equal("true", (string)json[S("z0ZzZzqlf", "z0fsk")]);
            return (string)json[S("z0ZzZzikf", "z0udk")];
        }

        /// <summary>
        /// The reply of the commands that answer through the command base: {result, error, succeed}.
        /// </summary>
        private static bool Succeeded(WebResponse response)
        {
            return (bool)Envelope(response)["succeed"];
        }

        [Fact]
        public void T3_ChartCommandsLoadFillAndGiveBackTheChart()
        {
            string get = Q("z0ZzZzvzg", "z0bdk");
            // Content as text of a posted chart: its XML.
            string xml = Result(WebSite.Request(get + "&" + Session("t3") + "&" + PostFlag(),
                S("z0ZzZzfhf", "z0gak_caldavel20250110151206") + "=" + HttpUtility.UrlEncode(ChartJson)));
            Assert.Contains("<Value Date=\"2024-03-04T10:00:00\" Value=\"39.2\"", xml);

            // Load it into the session, add a value, set parameters, read it back.
            Assert.Equal("", Result(WebSite.Request(Q("z0ZzZzxzg", "z0tak") + "&" + Session("t3"),
                S("z0ZzZzhhf", "z0jsk") + "=" + HttpUtility.UrlEncode(xml))));
            Assert.True(Succeeded(WebSite.Request(Q("z0ZzZznxg", "z0qsk_caldavel20250110151206") + "&" + Session("t3"),
                S("z0ZzZzdjf", "z0hak") + "=" + HttpUtility.UrlEncode("[{\"Name\":\"temp\",\"Values\":[{\"Time\":\"2024-03-05 06:00\",\"Value\":\"38.1\"}]}]"))));
            string items = "{\"" + S("z0ZzZzfjf", "z0rdk_caldavel20250110151206") + "\":[{\"" + S("z0ZzZzzxg", "z0ssk") + "\":\"bed\",\""
                + S("z0ZzZzoxg", "z0dsk") + "\":\"14\"}]}";
            Assert.True(Succeeded(WebSite.Request(Q("z0ZzZzfkf", "z0lak") + "&" + Session("t3"), S("z0ZzZzvjf", "z0lsk") + "=" + items)));
            string text = Result(WebSite.Request(get + "&" + Session("t3"), null));
            Assert.Contains("<Value Date=\"2024-03-05T06:00:00\" Value=\"38.1\"", text);
            Assert.Contains("<Parameter Name=\"bed\">14</Parameter>", text);

            // As PDF (base64) and as a download of the chart file.
            string pdf = Encoding.ASCII.GetString(Convert.FromBase64String(Result(WebSite.Request(
                get + "&" + Session("t3") + "&" + Q("z0ZzZzjgf", "z0idk") + "=" + Q("z0ZzZzvff", "z0hsk"), null))));
            Assert.StartsWith("%PDF-1.4", pdf);
            string file = WebSite.Request(Q("z0ZzZzigf", "z0csk") + "&" + Session("t3"), null).Body;
            Assert.Contains("Value=\"38.1\"", file);

            // Delete the data by name; a new chart replaces the one in the session.
            Assert.True(Succeeded(WebSite.Request(Q("z0ZzZzmff", "z0uak") + "&" + Session("t3") + "&" + Q("z0ZzZzklf", "z0jak") + "=temp", null)));
            Assert.DoesNotContain("<Data ", Result(WebSite.Request(get + "&" + Session("t3"), null)));
            Assert.True(Succeeded(WebSite.Request(Q("z0ZzZzjzg", "z0bdk") + "&" + Session("t3") + "&" + Q("z0ZzZzvff", "z0rsk") + "=" + Q("z0ZzZzpzg", "z0sak"), "x=1")));
            Assert.DoesNotContain("Ward 3", Result(WebSite.Request(get + "&" + Session("t3"), null)));

            // The register code is taken; an empty one is refused.
            string register = Q("z0ZzZzhzg", "z0kak") + "&" + Session("t3");
            Assert.True(Succeeded(WebSite.Request(register, S("z0ZzZzshf", "z0mdk") + "=ABC-123")));
            Assert.False(Succeeded(WebSite.Request(register, S("z0ZzZzshf", "z0mdk") + "=")));
        }

        [Fact]
        public void T3_ChartHtmlDrawsThePostedChartAndMapsItsLinkedPoint()
        {
            // The posted chart (the lower-cased post flag) is drawn at a height given with no unit.
            string query = Q("z0ZzZzygf", "z0ksk") + "&" + Session("html") + "&" + Q("z0ZzZzdkf", "z0vak") + "=500&"
                + Q("z0ZzZzdlf", "z0lak") + "=false&" + Q("z0ZzZznff", "z0esk") + "=0&" + Q("z0ZzZzwxg", "z0kdk") + "=0&" + PostFlag();
            string html = Result(WebSite.Request(query, S("z0ZzZzfhf", "z0gak_caldavel20250110151206") + "=" + HttpUtility.UrlEncode(ChartJson)));
            Assert.Contains(HttpUtility.HtmlAttributeEncode("http://host/p"), html);
            // The page image is a data URI followed by the next (opaque) piece of markup.
            string prefix = "data:image/png;base64,";
            int start = html.IndexOf(prefix) + prefix.Length;
            string data = html.Substring(start, html.IndexOf(S("z0ZzZzohf", "z0usk"), start) - start);
            // The linked point's map area (left, top, right, bottom in pixels) frames its symbol.
            int area = html.IndexOf(S("z0ZzZzjhf", "z0lsk")) + S("z0ZzZzjhf", "z0lsk").Length;
            string[] box = html.Substring(area, html.IndexOf(S("z0ZzZzzgf", "z0fsk"), area) - area).Split(new string[] { S("z0ZzZzcjf", "z0vdk") }, StringSplitOptions.None);
            using (Bitmap page = new Bitmap(new MemoryStream(Convert.FromBase64String(data))))
            {
                Assert.True(page.Width > 500 && page.Height > 500);
                int cx = (int)((float.Parse(box[0]) + float.Parse(box[2])) / 2);
                int cy = (int)((float.Parse(box[1]) + float.Parse(box[3])) / 2);
                // A filled symbol, not a one-pixel grid line: the 3x3 pixels around its centre are dark.
                for (int dx = -1; dx <= 1; dx++)
                {
                    for (int dy = -1; dy <= 1; dy++)
                    {
                        Color c = page.GetPixel(cx + dx, cy + dy);
                        Assert.True(c.A == 255 && c.R < 80 && c.G < 80 && c.B < 80, c.ToString());
                    }
                }
            }
            // The chart stays in the session: the same request without posted data draws it again.
            Assert.Contains(HttpUtility.HtmlAttributeEncode("http://host/p"), Result(WebSite.Request(query.Replace("&" + PostFlag(), ""), null)));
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
