using System;
using System.Text;
using System.Web;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// W4 (save, export, convert a posted document) through the service page: the request goes to
    /// site/ServicePage.aspx in process (WebSite), names its command by the command's (opaque) name
    /// and posts the document the way the client does.
    /// </summary>
    public partial class WebTests
    {
        /// <summary>A document in the XML format: a body with one text run.</summary>
        private const string HelloPdfXml =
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
                + HttpUtility.JavaScriptStringEncode(HelloPdfXml, true)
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

        [Fact]
        public void W4_ConvertRequestWithoutAnOptionsBlockExportsThePdf()
        {
            // The convert command (z0ZzZzfff.z0rdk = z0ZzZzilf.z0gak) reads two bytes of options
            // length (here 0), then the gzipped document; the whole body is XORed with 139.
            System.IO.MemoryStream gzipped = new System.IO.MemoryStream();
            using (System.IO.Compression.GZipStream zip = new System.IO.Compression.GZipStream(gzipped, System.IO.Compression.CompressionMode.Compress))
            {
                byte[] xml = Encoding.UTF8.GetBytes(HelloPdfXml);
                zip.Write(xml, 0, xml.Length);
            }
            byte[] body = new byte[2 + gzipped.ToArray().Length];
            Array.Copy(gzipped.ToArray(), 0, body, 2, body.Length - 2);
            for (int i = 0; i < body.Length; i++)
            {
                body[i] ^= 139;
            }
            string query = HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzfff", "z0rdk")) + "=" + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzilf", "z0gak"))
                + "&" + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzukf", "z0ysk")) + "=" + HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzzkf", "z0usk"));
            WebResponse response = WebSite.Upload("ServicePage.aspx", query, body, true);
            Assert.Equal(200, response.Status);
            Assert.StartsWith("%PDF-", response.Body);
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

        /// <summary>
        /// A draft saved under a name is found later by that name: its info and its content, which
        /// reading with delete then removes.
        /// </summary>
        [Fact]
        public void DraftSavedUnderANameIsReadBackLaterByThatName()
        {
            zzz.DraftFileManager drafts = new zzz.DraftFileManager();
            drafts.StorageDirectory = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "renrania-drafts-" + Guid.NewGuid().ToString("N"));
            RenraNia.Writer.Controls.Web.DCDraftFileInfo info = new RenraNia.Writer.Controls.Web.DCDraftFileInfo();
            info.FileName = "ward note";
            info.Title = "Ward round";
            Assert.True(drafts.SaveDraftFile(info, "<note>Draft text</note>"));
            System.Threading.Thread.Sleep(300);
            Assert.Equal("Ward round", drafts.LoadDraftFileInfo("ward note").Title);
            bool exists = false;
            string path = null;
            byte[] content = drafts.ReadDraftFile("ward note", true, ref exists, ref path);
            Assert.True(exists);
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.Load(new System.IO.MemoryStream(content));
            Assert.Equal("Draft text", document.DocumentElement.InnerText);
            Assert.False(System.IO.File.Exists(path));
            System.IO.Directory.Delete(drafts.StorageDirectory, true);
        }

        /// <summary>
        /// The draft command saves the posted document under the name it is given, where the draft
        /// manager finds it.
        /// </summary>
        [Fact]
        public void W4_PostedDocumentIsSavedAsADraftUnderItsName()
        {
            string name = "ward-" + Guid.NewGuid().ToString("N") + ".json";
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("zzz.z0ZzZzugf", "z0ddk")) + "=" + name, PostedDocument("Draft save"));
            Assert.Equal(200, response.Status);
            bool exists = false;
            string path = null;
            byte[] content = new zzz.DraftFileManager().ReadDraftFile(name, true, ref exists, ref path);
            Assert.True(exists);
            System.Xml.XmlDocument saved = new System.Xml.XmlDocument();
            saved.Load(new System.IO.MemoryStream(content));
            Assert.Contains("Draft save", saved.DocumentElement.InnerText);
        }
    }
}
