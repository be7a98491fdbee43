using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using RenraNia.TemperatureChart;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The chart web commands (T3) through site/ServicePage.aspx in process (the site harness of
    /// WebTests.cs, one session for all requests): chart HTML, load, new, add values, delete data,
    /// parameters, download, content as text or PDF, register code, and the export of a chart file
    /// on the server as page images. Command and parameter names are the library's hidden (opaque)
    /// values, read by reflection.
    /// </summary>
    public partial class TemperatureChartTests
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

        private static string Session(string key)
        {
            return Q("zzz.z0ZzZzjzg", "z0gsk") + "=" + key;
        }

        /// <summary>
        /// A flag the commands compare lower-cased: the posted-data switch.
        /// </summary>
        private static string PostFlag()
        {
            return Q("zzz.z0ZzZzfzg", "z0qdk") + "=" + Q("zzz.z0ZzZzlgf", "z0xdk");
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
            string get = Q("zzz.z0ZzZzvzg", "z0bdk");
            // Content as text of a posted chart: its XML.
            string xml = Result(WebSite.Request(get + "&" + Session("t3") + "&" + PostFlag(),
                S("z0ZzZzfhf", "z0gak_caldavel20250110151206") + "=" + HttpUtility.UrlEncode(ChartJson)));
            Assert.Contains("<Value Date=\"2024-03-04T10:00:00\" Value=\"39.2\"", xml);

            // Load it into the session, add a value, set parameters, read it back.
            Assert.Equal("", Result(WebSite.Request(Q("zzz.z0ZzZzxzg", "z0tak") + "&" + Session("t3"),
                S("z0ZzZzhhf", "z0jsk") + "=" + HttpUtility.UrlEncode(xml))));
            Assert.True(Succeeded(WebSite.Request(Q("zzz.z0ZzZznxg", "z0qsk_caldavel20250110151206") + "&" + Session("t3"),
                S("z0ZzZzdjf", "z0hak") + "=" + HttpUtility.UrlEncode("[{\"Name\":\"temp\",\"Values\":[{\"Time\":\"2024-03-05 06:00\",\"Value\":\"38.1\"}]}]"))));
            string items = "{\"" + S("z0ZzZzfjf", "z0rdk_caldavel20250110151206") + "\":[{\"" + S("z0ZzZzzxg", "z0ssk") + "\":\"bed\",\""
                + S("z0ZzZzoxg", "z0dsk") + "\":\"14\"}]}";
            Assert.True(Succeeded(WebSite.Request(Q("zzz.z0ZzZzfkf", "z0lak") + "&" + Session("t3"), S("z0ZzZzvjf", "z0lsk") + "=" + items)));
            string text = Result(WebSite.Request(get + "&" + Session("t3"), null));
            Assert.Contains("<Value Date=\"2024-03-05T06:00:00\" Value=\"38.1\"", text);
            Assert.Contains("<Parameter Name=\"bed\">14</Parameter>", text);

            // As PDF (base64) and as a download of the chart file.
            string pdf = Encoding.ASCII.GetString(Convert.FromBase64String(Result(WebSite.Request(
                get + "&" + Session("t3") + "&" + Q("zzz.z0ZzZzjgf", "z0idk") + "=" + Q("zzz.z0ZzZzvff", "z0hsk"), null))));
            Assert.StartsWith("%PDF-1.4", pdf);
            string file = WebSite.Request(Q("zzz.z0ZzZzigf", "z0csk") + "&" + Session("t3"), null).Body;
            Assert.Contains("Value=\"38.1\"", file);

            // Delete the data by name; a new chart replaces the one in the session.
            Assert.True(Succeeded(WebSite.Request(Q("zzz.z0ZzZzmff", "z0uak") + "&" + Session("t3") + "&" + Q("zzz.z0ZzZzklf", "z0jak") + "=temp", null)));
            Assert.DoesNotContain("<Data ", Result(WebSite.Request(get + "&" + Session("t3"), null)));
            Assert.True(Succeeded(WebSite.Request(Q("zzz.z0ZzZzjzg", "z0bdk") + "&" + Session("t3") + "&" + Q("zzz.z0ZzZzvff", "z0rsk") + "=" + Q("zzz.z0ZzZzpzg", "z0sak"), "x=1")));
            Assert.DoesNotContain("Ward 3", Result(WebSite.Request(get + "&" + Session("t3"), null)));

            // The register code is taken; an empty one is refused.
            string register = Q("zzz.z0ZzZzhzg", "z0kak") + "&" + Session("t3");
            Assert.True(Succeeded(WebSite.Request(register, S("z0ZzZzshf", "z0mdk") + "=ABC-123")));
            Assert.False(Succeeded(WebSite.Request(register, S("z0ZzZzshf", "z0mdk") + "=")));
        }

        [Fact]
        public void T3_PostedPaperSizeNameIsReadInAnyCasing()
        {
            // A paper kind named in lower case takes that kind's size; the custom name, in any
            // casing, takes the posted size in millimetres.
            Func<string, string> post = settings => Result(WebSite.Request(Q("zzz.z0ZzZzvzg", "z0bdk") + "&" + Session("paper") + "&" + PostFlag(),
                S("z0ZzZzfhf", "z0gak_caldavel20250110151206") + "=" + HttpUtility.UrlEncode(ChartJson.Replace("\"Config\":{", "\"Config\":{\"PageSettings\":" + settings + ","))));
            Assert.Contains("<PaperWidth>1169</PaperWidth>", post("{\"PaperSizeName\":\"a3\"}"));
            Assert.Contains("<PaperWidth>393</PaperWidth>", post("{\"PaperSizeName\":\"CustomPaperSizeName\",\"PaperWidth\":\"100\"}"));
        }

        [Fact]
        public void T3_PostedParametersMayEndWithAnAmpersand()
        {
            // A form body built pair by pair, each pair followed by '&'.
            Assert.True(Succeeded(WebSite.Request(Q("zzz.z0ZzZzjzg", "z0bdk") + "&" + Session("amp") + "&" + Q("zzz.z0ZzZzvff", "z0rsk") + "=" + Q("zzz.z0ZzZzpzg", "z0sak"), "x=1")));
            Assert.True(Succeeded(WebSite.Request(Q("zzz.z0ZzZzhzg", "z0kak") + "&" + Session("amp"), S("z0ZzZzshf", "z0mdk") + "=ABC-123&")));
        }

        [Fact]
        public void T3_ChartHtmlDrawsThePostedChartAndMapsItsLinkedPoint()
        {
            // The posted chart (the lower-cased post flag) is drawn at a height given with no unit.
            string query = Q("zzz.z0ZzZzygf", "z0ksk") + "&" + Session("html") + "&" + Q("zzz.z0ZzZzdkf", "z0vak") + "=500&"
                + Q("zzz.z0ZzZzdlf", "z0lak") + "=false&" + Q("zzz.z0ZzZznff", "z0esk") + "=0&" + Q("zzz.z0ZzZzwxg", "z0kdk") + "=0&" + PostFlag();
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

        /// <summary>
        /// The query that names the chart page export for a server file, with the given pages.
        /// </summary>
        private static string ExportQuery(string pages)
        {
            Func<string, string> s = name => HttpUtility.UrlEncode(WebSite.StaticString("RenraNia.Writer.Controls.Web.WebCommandStrings", name));
            return s("ExportAllPagePngCommand") + "=1&" + s("SessionKeyParameter") + "=k&"
                + s("PageIndexesParameter") + "=" + pages + "&"
                + s("FileModeParameter") + "=" + s("FileModeValue");
        }

        private static string SaveChartFile()
        {
            DateTime day1 = new DateTime(2024, 3, 4);
            TemperatureDocument doc = new TemperatureDocument();
            doc.Config.NumOfDaysInOnePage = 7;
            doc.Config.SpecifyStartDate = day1.ToString("yyyy-MM-dd");
            YAxisInfo temp = new YAxisInfo();
            temp.Name = "temp";
            temp.MinValue = 34;
            temp.MaxValue = 42;
            temp.SymbolColor = Color.Blue;
            doc.Config.YAxisInfos.Add(temp);
            doc.AddPointByTimeValue("temp", day1.AddHours(6), 37.5f);
            // A point in the second week gives the chart a second page.
            doc.AddPointByTimeValue("temp", day1.AddDays(8), 38f);
            string file = Path.Combine(Path.GetTempPath(), "renrania-chart-" + Guid.NewGuid().ToString("N") + ".xml");
            using (FileStream stream = File.Create(file))
            {
                doc.Save(stream);
            }
            return file;
        }

        private static string FileNameBody(string file)
        {
            return WebSite.StaticString("RenraNia.Writer.Controls.Web.WebCommandStrings", "FileNameParameter") + "=" + HttpUtility.UrlEncode(file);
        }

        [Fact]
        public void ChartFileOnTheServerIsExportedAsOnePngAPage()
        {
            string file = SaveChartFile();
            WebResponse response = WebSite.Request(ExportQuery(WebSite.StaticString("RenraNia.Writer.Controls.Web.WebCommandStrings", "AllPages")), FileNameBody(file));
            Assert.Equal(200, response.Status);
            // Each page is a data URL between two quote marks (an opaque pool value).
            string quote = Regex.Escape(WebSite.StaticString("RenraNia.Writer.Controls.Web.WebCommandStrings", "Quote"));
            MatchCollection images = Regex.Matches(response.Body, "data:image/png;base64,([A-Za-z0-9+/=]+?)" + quote);
            Assert.Equal(2, images.Count);
            using (Bitmap page = new Bitmap(new MemoryStream(Convert.FromBase64String(images[0].Groups[1].Value))))
            {
                Assert.True(page.Width > 100 && page.Height > 100);
            }
            Assert.Contains("\"true\"", response.Body);
        }

        [Fact]
        public void ChartExportKeepsOnlyTheAskedPagesThatExist()
        {
            string file = SaveChartFile();
            // "2-5": pages 3 to 5 do not exist, so only the second page is drawn.
            WebResponse response = WebSite.Request(ExportQuery("2-5"), FileNameBody(file));
            Assert.Equal(1, Regex.Matches(response.Body, "data:image/png;base64,").Count);
            WebResponse missing = WebSite.Request(ExportQuery("1"), FileNameBody(file + ".none"));
            Assert.Contains(WebSite.StaticString("RenraNia.Writer.Controls.Web.WebCommandStrings", "FileNotFound"), missing.Body);
        }
    }
}
