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
    /// W4 (save, export, convert a posted document) through the service page: the request goes to
    /// site/ServicePage.aspx in process (WebSite), names its command by the command's (opaque) name
    /// and posts the document the way the client does.
    /// </summary>
    public class CmdaTests
    {
        /// <summary>A document in the XML format: a body with one text run.</summary>
        private const string DocumentXml =
            "<XTextDocument xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><ElementsForSerialize>"
            + "<Element xsi:type=\"XTextDocumentBodyElement\"><ElementsForSerialize>"
            + "<Element xsi:type=\"XTextStringElement\"><Text>Hello PDF</Text></Element>"
            + "</ElementsForSerialize></Element></ElementsForSerialize></XTextDocument>";

        /// <summary>
        /// The body of a PDF request: URL-encoded JSON whose PDF parameter holds the documents.
        /// </summary>
        private static string PdfRequestBody(string extra)
        {
            string json = "{\"DCStringsPDF.JPKey_PdfParameter\":{\"DCStringsPDF.Direct407\":["
                + HttpUtility.JavaScriptStringEncode(DocumentXml, true)
                + "],\"DCStringsPDF.FileType\":\"xml\",\"DCStringsPDF.JPKey_DownFileName\":\"report\"" + extra + "}}";
            return HttpUtility.UrlEncode(json);
        }

        private static string PdfCommand()
        {
            return HttpUtility.UrlEncode(WebSite.StaticString("RenraNia.Writer.Controls.Web.DCASPNETNames", "CommandName_ToPdf"));
        }

        [Fact]
        public void W4_PostedDocumentIsExportedAsAPdfDownload()
        {
            WebResponse response = WebSite.Request(PdfCommand(), PdfRequestBody(""));
            Assert.Equal(200, response.Status);
            Assert.Equal("application/pdf", response.ContentType);
            Assert.StartsWith("%PDF-", response.Body);
            Assert.Contains("%%EOF", response.Body);
            // The one short document is one page.
            Assert.Matches(@"/Type /Pages /Kids \[[^\]]*\] /Count 1\b", response.Body);
        }

        [Fact]
        public void W4_PdfComesBackAsBase64WhenTheResponseTypeAsksForIt()
        {
            string responseType = ",\"DCStringsPDF.JPKey_ResponseType\":\""
                + WebSite.StaticString("RenraNia.Writer.Controls.Web.DCStringsPDF", "Direct404_ResponseType") + "\"";
            WebResponse response = WebSite.Request(PdfCommand(), PdfRequestBody(responseType));
            Assert.Equal(200, response.Status);
            byte[] pdf = Convert.FromBase64String(response.Body);
            Assert.StartsWith("%PDF-", Encoding.ASCII.GetString(pdf));
        }

        [Fact]
        public void W4_PdfRequestThatIsNotJsonAnswersWithTheParseError()
        {
            WebResponse response = WebSite.Request(PdfCommand(), "not json");
            Assert.Equal(200, response.Status);
            Assert.StartsWith(WebSite.StaticString("RenraNia.Writer.Controls.Web.DCKernel", "TextOperation_Error_MessageBegin"), response.Body);
            Assert.DoesNotContain("%PDF-", response.Body);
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
            string file = Path.Combine(Path.GetTempPath(), "renrania-cmda-" + Guid.NewGuid().ToString("N") + ".xml");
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
        /// <summary>
        /// A document as the editor posts it: a node marked as document content (the marker's
        /// attribute and value are opaque pool values).
        /// </summary>
        private static string PostedDocument(string text)
        {
            return "<div " + WebSite.StaticString("zzz.z0ZzZzbzg", "z0sak") + "=\"" + WebSite.StaticString("zzz.z0ZzZzclf", "z0usk") + "\"><p>" + text + "</p></div>";
        }

        private static string Constant(string name)
        {
            return WebSite.StaticString("RenraNia.Writer.Controls.Web.CommandConstants", name);
        }

        /// <summary>
        /// The save command with the given format and further query items.
        /// </summary>
        private static string SaveQuery(string format, string extra)
        {
            return HttpUtility.UrlEncode(WebSite.StaticString("RenraNia.Writer.Controls.Web.WebServerCommandNames", "SaveAsXML"))
                + "=" + HttpUtility.UrlEncode(format) + extra;
        }

        /// <summary>The plain-text format's name (an opaque pool value).</summary>
        private static string TextFormat()
        {
            return WebSite.StaticString("zzz.z0ZzZzsgf", "z0csk");
        }

        /// <summary>
        /// The parts of the save command's status line: success, error type, summary, content.
        /// </summary>
        private static string[] SaveResult(WebResponse response)
        {
            Assert.Equal(200, response.Status);
            return response.Body.Split(new[] { Constant("C_Spliter_Error"), Constant("C_Spliter_Summary"), Constant("C_Spliter_Content") }, StringSplitOptions.None);
        }

        [Fact]
        public void W4_PostedDocumentIsSavedInTheRequestedFormat()
        {
            string[] result = SaveResult(WebSite.Request(SaveQuery(TextFormat(), ""), PostedDocument("Hello save")));
            Assert.Equal(new[] { "true", "", "" }, new[] { result[0], result[1], result[2] });
            Assert.Equal("Hello save", result[3].TrimEnd());
        }

        [Fact]
        public void W4_SavedContentComesBackAsBase64OfItsUtf8Text()
        {
            string query = SaveQuery(TextFormat(), "&" + HttpUtility.UrlEncode(Constant("C_Command_UseBase64")) + "=" + HttpUtility.UrlEncode(Constant("C_Command_True")));
            string[] result = SaveResult(WebSite.Request(query, PostedDocument("B\u00e4se")));
            Assert.Equal("true", result[0]);
            Assert.Equal("B\u00e4se", Encoding.UTF8.GetString(Convert.FromBase64String(result[3])).TrimEnd());
        }

        [Fact]
        public void SavingOnlyTheHeaderEmptiesTheBodyAndFlagsTheDocumentEmpty()
        {
            // The content part is compared lower-cased.
            string query = SaveQuery(TextFormat(), "&" + HttpUtility.UrlEncode(Constant("C_Command_ContentPart")) + "=" + HttpUtility.UrlEncode(Constant("C_Part_Header").ToUpperInvariant()));
            string[] result = SaveResult(WebSite.Request(query, PostedDocument("Hello save")));
            Assert.Equal("true", result[0]);
            Assert.Equal(Constant("C_EmptyDocumentErrorType"), result[1]);
            Assert.DoesNotContain("Hello save", result[3]);
        }

        [Fact]
        public void SaveWithoutAPostedDocumentFails()
        {
            string[] result = SaveResult(WebSite.Request(SaveQuery(TextFormat(), ""), null));
            Assert.Equal(new[] { "false", "", "", "" }, result);
        }
    }
}
