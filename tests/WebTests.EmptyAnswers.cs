using Xunit;

namespace RenraNia.Writer.Tests
{
    public partial class WebTests
    {
        [Fact]
        public void W2_AResourceWhoseDataIsEmptyAnswersAnEmptyDownload()
        {
            // The resource command writes the tail bytes alone for this resource name; an empty block is an empty answer, not an error.
            WebResponse response = WebSite.Request("z0ZzZzyjf.z0jak=z0ZzZzchf.z0msk", null);
            Assert.Equal(200, response.Status);
            Assert.Empty(response.Bytes);
        }
    }
}
