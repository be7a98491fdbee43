using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Service page commands that need what elements keep: the PDF of a posted table (W4), the
    /// combined page preview (W5) and the QR-code image (W2), whose elements are built before
    /// they are in a document.
    /// </summary>
    public partial class WebTests
    {
        [Fact]
        public void W4_PdfOfAPostedTablePlacesItsColumnsAtTheirWidths()
        {
            string xml = DocumentTests.TableDocument("Pulse", "72").SaveToString(null);
            string json = "{\"DCStringsPDF.JPKey_PdfParameter\":{\"DCStringsPDF.Direct407\":["
                + HttpUtility.JavaScriptStringEncode(xml, true) + "],\"DCStringsPDF.FileType\":\"xml\"}}";
            WebResponse response = WebSite.Request(
                HttpUtility.UrlEncode(WebSite.StaticString("RenraNia.Writer.Controls.Web.DCASPNETNames", "CommandName_ToPdf")),
                HttpUtility.UrlEncode(json));
            Assert.Equal("application/pdf", response.ContentType);
            string file = Path.Combine(Path.GetTempPath(), "webtests-table-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(file, response.Bytes);
            ProcessStartInfo start = new ProcessStartInfo("pdftotext", "-bbox \"" + file + "\" -");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            string words;
            using (Process process = Process.Start(start))
            {
                words = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }
            Func<string, double> left = word => double.Parse(
                Regex.Match(words, "xMin=\"([0-9.]+)\"[^>]*>" + word + "<").Groups[1].Value, CultureInfo.InvariantCulture);
            // The second cell starts one column (300 units, 72 points) right of the first.
            Assert.Equal(72, left("72") - left("Pulse"), 1);
        }

        [Fact]
        public void W5_CombinedPreviewShowsEveryPostedDocument()
        {
            string xml = WebSite.StaticString("zzz.z0ZzZzhzg", "z0wsk");
            XTextDocument first = new XTextDocument();
            first.Body.Text = "Admission-note-17";
            XTextDocument second = new XTextDocument();
            second.Body.Text = "Discharge-note-29";
            string options = "{\"" + WebSite.StaticString("zzz.z0ZzZznxg", "z0rak") + "\":\"" + WebSite.StaticString("zzz.z0ZzZzlgf", "z0xdk")
                + "\",\"" + WebSite.StaticString("zzz.z0ZzZzpgf", "z0tdk") + "\":["
                + HttpUtility.JavaScriptStringEncode(first.SaveToString(xml), true) + ","
                + HttpUtility.JavaScriptStringEncode(second.SaveToString(xml), true) + "]}";
            string json = "{\"" + WebSite.StaticString("zzz.z0ZzZznlf", "z0sdk") + "\":" + options + "}";
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzshf", "z0wsk")), HttpUtility.UrlEncode(json));
            Assert.Contains("\"succeed\":true", response.Body);
            Assert.Contains("Admission-note-17", response.Body);
            Assert.Contains("Discharge-note-29", response.Body);
        }

        [Fact]
        public void W2_QrCodeImageHoldsTheRequestedText()
        {
            // The command is named by its inner password (WebInlineBarcode.DoGetInnerPassword).
            Type command = typeof(RenraNia.WebServerHost).Assembly.GetType("zzz.WebInlineBarcode", true);
            string name = (string)command.GetMethod("DoGetInnerPassword").Invoke(Activator.CreateInstance(command, true), null);
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(name) + "&TBType=XTextTDBarcodeElement&TBText=Patient-0042&TBWidth=150&TBHeight=150", null);
            Assert.Equal(200, response.Status);
            using (Bitmap bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(response.Body))))
            {
                Assert.Equal(150, bmp.Width);
                Assert.Equal("Patient-0042", new ZXing.BarcodeReader().Decode(bmp).Text);
            }
        }
    }
}
