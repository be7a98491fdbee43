using System.Drawing.Imaging;
using System.IO;
using System.Xml;
using RenraNia.Writer.HtmlForms;
using zzz;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Pieces of the HTML writer's output path: the image format of a resource file name and the
    /// single-file (multipart) archive the writer saves a page with its resources in.
    /// </summary>
    public partial class FormatTests
    {
        [Fact]
        public void ImageFormatIsFoundFromAFileName()
        {
            // The table keys carry the dot; the name is looked up by its extension.
            Assert.Equal(ImageFormat.Png.Guid, ImageHelper.GetImageFormat("images/Picture.PNG").Guid);
            Assert.Equal(ImageFormat.Gif.Guid, ImageHelper.GetImageFormat("gif").Guid);
            Assert.Null(ImageHelper.GetImageFormat("notes.unknownext"));
        }

        [Fact]
        public void ImageEncodedAsStringDecodesBack()
        {
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(3, 2))
            using (MemoryStream png = new MemoryStream())
            {
                bitmap.Save(png, ImageFormat.Png);
                Assert.Equal(3, ImageHelper.StringToImage(ImageHelper.ImageDataToString(png.ToArray())).Width);
                Assert.Equal(2, ImageHelper.StringToImage(ImageHelper.ImageToString(bitmap)).Height);
            }
        }

        [Fact]
        public void MarkerSplitKeepsTextBeforeAStrayClosingMarker()
        {
            // Outside text sits at even places and marked text at odd ones.
            Assert.Equal(new string[] { null, "x", "bc]d" }, z0ZzZztpk.z0zfk("[x]bc]d", "[", "]"));
        }

        [Fact]
        public void ArchiveHoldsThePageAndItsBinaryParts()
        {
            StringWriter output = new StringWriter();
            MhtDocumentWriter archive = new MhtDocumentWriter(output);
            archive.HtmlText = "<p>x</p>";
            MhtDocumentPart part = new MhtDocumentPart();
            part.Content = new byte[] { 1, 2, 3 };
            part.IsBinary = true;
            part.ContentLocation = "image0.png";
            archive.Parts.Add(part);
            archive.Write();
            string text = output.ToString();
            Assert.Contains("<p>x</p>", text);
            Assert.Contains("AQID", text);
            Assert.True(part.Written);
        }

        [Fact]
        public void ArchiveEscapesAnAccentedLetterAsTheBytesOfItsCharset()
        {
            StringWriter output = new StringWriter();
            MhtDocumentWriter archive = new MhtDocumentWriter(output);
            archive.Encoding = System.Text.Encoding.UTF8;
            archive.HtmlText = "<p>caf\u00e9</p>";
            archive.Write();
            // U+00E9 is C3 A9 in UTF-8; each byte is escaped with the quoted-printable mark.
            string mark = z0ZzZzwxg.z0ysk;
            Assert.Contains("caf" + mark + "C3" + mark + "A9", output.ToString());
        }

        /// <summary>The form written by the form HTML writer, as an XML fragment.</summary>
        private static string FormHtml(DCFormDocument form)
        {
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment, NewLineHandling = NewLineHandling.None }))
            {
                new DCFormHtmlWriter().WriteDocument(form, writer);
            }
            return text.ToString();
        }

        [Fact]
        public void FormGroupItemIsWrittenWithItsName()
        {
            DCFormDocument form = new DCFormDocument();
            DCFormGroupElement group = new DCFormGroupElement();
            group.Name = "g1";
            group.GetItems().Add(new DCFormGroupItem());
            form.ChildNodes.Add(group);
            string html = FormHtml(form);
            Assert.Contains("<a id=\"DCFormGroup_g1_0\"", html);
        }

        [Fact]
        public void ButtonClickScriptIsWrittenAsAFunctionTheButtonCalls()
        {
            DCFormDocument form = new DCFormDocument();
            DCFormButtonElement button = new DCFormButtonElement();
            button.Name = "b1";
            button.ScriptTextForClick = "go();";
            form.ChildNodes.Add(button);
            string html = FormHtml(form);
            Assert.Contains("function b1(){" + System.Environment.NewLine + "go();" + System.Environment.NewLine + "}", html);
            // the button calls that function when clicked
            Assert.Contains("onclick=\"b1()\"", html);
        }

        [Fact]
        public void FormCheckBoxAndInputFieldAreWrittenWithOneIdEach()
        {
            RenraNia.Writer.Dom.XTextDocument document = new RenraNia.Writer.Dom.XTextDocument();
            RenraNia.Writer.Dom.XTextCheckBoxElement box = new RenraNia.Writer.Dom.XTextCheckBoxElement();
            box.ID = "agree";
            document.Body.AppendChildElement(box);
            RenraNia.Writer.Dom.XTextInputFieldElement field = new RenraNia.Writer.Dom.XTextInputFieldElement();
            field.ID = "reason";
            document.Body.AppendChildElement(field);
            DCFormDocument form = new DCFormDocument();
            // the mode that takes every form element of the document, check boxes too
            form.z0kdk(true);
            form.LoadFromDocument(document);
            string html = FormHtml(form);
            Assert.Matches("<input [^>]*type=\"checkbox\"[^>]* id=\"agree\"", html);
            Assert.Matches("<input [^>]* id=\"reason\"", html);
        }
    }
}
