using System.Drawing.Imaging;
using System.IO;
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
    }
}
