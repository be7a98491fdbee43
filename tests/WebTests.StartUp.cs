using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Service start (W1) and the editor's start-up resources (W2: control HTML, client script,
    /// images), each a request to site/ServicePage.aspx through the site harness of WebTests.cs
    /// (WebSite). Command names and parameter keys are the opaque values of the library's hidden
    /// strings.
    /// </summary>
    public partial class WebTests
    {
        private static readonly Assembly Library = typeof(RenraNia.WebServerHost).Assembly;

        /// <summary>
        /// The value an instance method of a library type gives (a command name computed by the
        /// command).
        /// </summary>
        private static string InstanceString(string typeName, string methodName)
        {
            Type type = Library.GetType(typeName, true);
            object instance = Activator.CreateInstance(type, true);
            MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return (string)method.Invoke(instance, null);
        }

        private static Bitmap ImageOf(byte[] bytes)
        {
            return new Bitmap(new MemoryStream(bytes));
        }

        private static int DarkPixels(Bitmap bmp)
        {
            int count = 0;
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (c.A > 128 && c.R < 128 && c.G < 128 && c.B < 128)
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        [Fact]
        public void W1_EmptyRequestAnswersWithTheServerPage()
        {
            // The page template is hidden text: the page is its opaque value.
            WebResponse response = WebSite.Request("", null);
            Assert.Equal(200, response.Status);
            Assert.Equal(WebSite.StaticString("zzz.z0ZzZzszg", "z0idk"), response.Body);
        }

        [Fact]
        public void W2_ControlHtmlComesHexEncodedInBase64()
        {
            string name = WebSite.StaticString("zzz.StringTable", "GetControlHtmlCommandName");
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(name) + "=1", "");
            Assert.Equal(200, response.Status);
            string hex = Encoding.UTF8.GetString(Convert.FromBase64String(response.Body));
            // The page starts with the header, HTML-encoded and hex-encoded by the command's own
            // encoder, and names the default control.
            Type type = Library.GetType("zzz.GetControlHtmlCommand", true);
            object command = Activator.CreateInstance(type, true);
            Func<string, string> encode = text => (string)type.GetMethod("EncodeHexString").Invoke(command, new object[] { HttpUtility.HtmlEncode(text) });
            Assert.StartsWith(encode(WebSite.StaticString("zzz.StringTable", "ControlHtmlHeader")), hex);
            Assert.Contains(encode(WebSite.StaticString("zzz.StringTable", "DefaultControlName")), hex);
        }

        [Fact]
        public void W2_FormulaImageDrawsThePostedValues()
        {
            // The formula image command is named by its password; the style comes under that key.
            WebResponse empty = WebSite.Request("sdfosdfsdfunervwer93=FourValues&TBText=&TBWidth=120&TBHeight=60", null);
            WebResponse drawn = WebSite.Request("sdfosdfsdfunervwer93=FourValues&TBText=1,2,3,4&TBWidth=120&TBHeight=60", null);
            Assert.Equal(200, drawn.Status);
            using (Bitmap none = ImageOf(empty.Bytes))
            using (Bitmap bmp = ImageOf(drawn.Bytes))
            {
                Assert.Equal(120, bmp.Width);
                Assert.Equal(60, bmp.Height);
                Assert.True(DarkPixels(bmp) > DarkPixels(none) + 20);
            }
        }

        [Fact]
        public void W2_BarcodeImageHasTheBarsOfItsText()
        {
            string name = InstanceString("zzz.WebInlineBarcode", "DoGetInnerPassword");
            string query = HttpUtility.UrlEncode(name) + "=1&TBWidth=200&TBHeight=80&BarcodeStyle=Code128&TBText=";
            WebResponse shortCode = WebSite.Request(query + "12", null);
            WebResponse longCode = WebSite.Request(query + "ABCDEFGHIJ", null);
            Assert.Equal(200, longCode.Status);
            // The image comes as base64 text; a longer text gives more bars across the same width.
            using (Bitmap few = ImageOf(Convert.FromBase64String(shortCode.Body)))
            using (Bitmap many = ImageOf(Convert.FromBase64String(longCode.Body)))
            {
                Assert.Equal(200, many.Width);
                Assert.True(BarCount(many) > BarCount(few));
                Assert.True(BarCount(few) > 5);
            }
        }

        private static int BarCount(Bitmap bmp)
        {
            int bars = 0;
            bool dark = false;
            int y = bmp.Height / 4;
            for (int x = 0; x < bmp.Width; x++)
            {
                Color c = bmp.GetPixel(x, y);
                bool now = c.A > 128 && c.R < 128;
                if (now && !dark)
                {
                    bars++;
                }
                dark = now;
            }
            return bars;
        }

        [Fact]
        public void W2_ColourSwatchIsAPngOfThatColour()
        {
            // The colour swatch command (z0ZzZzehj) is named by the value of z0ZzZzabk.z0rsk.
            string name = WebSite.StaticString("zzz.z0ZzZzabk", "z0rsk");
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(name) + "=%23FF0000", null);
            Assert.Equal(200, response.Status);
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(new MemoryStream(response.Bytes)))
            {
                Assert.Equal(3, bmp.Width);
                Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0).ToArgb(), bmp.GetPixel(1, 1).ToArgb());
            }
        }

        [Fact]
        public void ScriptEntryCommandAnswersWithTheShortenedScript()
        {
            string script = "// entry\nfunction add(a, b) {\n    /* sum */\n    return a + b;\n}\nvar s = \"a  //  b\";\nvar t = add(1, 2)\n++t\n";
            WebResponse response = WebSite.Request(HttpUtility.UrlEncode(WebSite.StaticString("RenraNia.Writer.Controls.Web.WebServerCommandNames", "EntryJS")), script);
            // comments and needless spaces go; the string stays and so does the line break that ends "add(1, 2)"
            Assert.Equal("function add(a,b){return a+b;}\nvar s=\"a  //  b\";var t=add(1,2)\n++t", response.Body);
        }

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
