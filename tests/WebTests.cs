using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The service page jobs (W1..W8), each run in process: a copy of site/ with the library in its
    /// bin/ is hosted by ApplicationHost and the request goes to site/ServicePage.aspx (or, for W8,
    /// a page that calls the engine) as a worker request, with a POST body where the job takes one.
    /// </summary>
    public class WebTests
    {
        [Fact]
        public void W1_EmptyRequestAnswersWithServerInfo()
        {
            WebResponse response = WebSite.Request("ServicePage.aspx", "", null, null);
            Assert.Equal(200, response.Status);
            Assert.NotEqual("", response.Body);
            // An unmatched request answers with the invalid-request message; the empty one does not.
            Assert.DoesNotContain("MessageInvalidRequest", response.Body);
        }

        [Fact]
        public void W2_ColourSwatchIsAPngOfThatColour()
        {
            // The colour swatch command (z0ZzZzehj) is named by the value of z0ZzZzabk.z0rsk.
            string name = WebSite.StaticString("zzz.z0ZzZzabk", "z0rsk");
            WebResponse response = WebSite.Request("ServicePage.aspx", HttpUtility.UrlEncode(name) + "=%23FF0000", null, null);
            Assert.Equal(200, response.Status);
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(new MemoryStream(response.Bytes)))
            {
                Assert.Equal(3, bmp.Width);
                Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0).ToArgb(), bmp.GetPixel(1, 1).ToArgb());
            }
        }
    }

    /// <summary>
    /// Status, headers and body of a response.
    /// </summary>
    [Serializable]
    public class WebResponse
    {
        public int Status;
        public string ContentType;
        public string Body;
        public byte[] Bytes;
    }

    /// <summary>
    /// A copy of site/ in a temporary directory, hosted in its own application domain.
    /// </summary>
    internal static class WebSite
    {
        private static WebRunner _Runner;

        public static WebResponse Request(string page, string query, string body, string contentType)
        {
            if (_Runner == null)
            {
                _Runner = (WebRunner)ApplicationHost.CreateApplicationHost(typeof(WebRunner), "/", CopySite());
            }
            return _Runner.Process(page, query, body == null ? null : Encoding.UTF8.GetBytes(body), contentType);
        }

        /// <summary>
        /// The value of a static string field of the library (a command name is such a value).
        /// </summary>
        public static string StaticString(string typeName, string fieldName)
        {
            Type type = typeof(RenraNia.WebServerHost).Assembly.GetType(typeName, true);
            return (string)type.GetField(fieldName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null);
        }

        private static string CopySite()
        {
            DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(typeof(WebSite).Assembly.Location));
            while (dir != null && File.Exists(Path.Combine(dir.FullName, "site", "ServicePage.aspx")) == false)
            {
                dir = dir.Parent;
            }
            Assert.NotNull(dir);
            string site = Path.Combine(dir.FullName, "site");
            string copy = Path.Combine(Path.GetTempPath(), "renrania-webtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(copy, "bin"));
            foreach (string file in Directory.GetFiles(site))
            {
                File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            }
            File.Copy(typeof(RenraNia.WebServerHost).Assembly.Location, Path.Combine(copy, "bin", "RenraNia.Writer.dll"));
            File.Copy(typeof(WebRunner).Assembly.Location, Path.Combine(copy, "bin", Path.GetFileName(typeof(WebRunner).Assembly.Location)));
            return copy;
        }
    }

    /// <summary>
    /// Runs requests inside the hosted application domain.
    /// </summary>
    public class WebRunner : MarshalByRefObject
    {
        public WebResponse Process(string page, string query, byte[] body, string contentType)
        {
            BodyWorkerRequest request = new BodyWorkerRequest(page, query, new StringWriter(), body, contentType);
            HttpRuntime.ProcessRequest(request);
            request.Finished.WaitOne(60000);
            WebResponse response = new WebResponse();
            response.Status = request.Status;
            response.ContentType = request.ResponseContentType;
            response.Bytes = request.Output.ToArray();
            response.Body = Encoding.UTF8.GetString(response.Bytes);
            return response;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    /// <summary>
    /// A worker request that carries a POST body and keeps the status and content type.
    /// </summary>
    internal class BodyWorkerRequest : SimpleWorkerRequest
    {
        private readonly byte[] _Body;
        private readonly string _ContentType;
        public readonly System.Threading.ManualResetEvent Finished = new System.Threading.ManualResetEvent(false);
        public int Status = 200;
        public string ResponseContentType;
        public readonly MemoryStream Output = new MemoryStream();

        public BodyWorkerRequest(string page, string query, TextWriter output, byte[] body, string contentType)
            : base(page, query, output)
        {
            _Body = body;
            _ContentType = contentType;
        }

        public override string GetHttpVerbName()
        {
            return _Body == null ? "GET" : "POST";
        }

        public override string GetKnownRequestHeader(int index)
        {
            if (_Body != null && index == HeaderContentLength)
            {
                return _Body.Length.ToString();
            }
            if (_Body != null && index == HeaderContentType)
            {
                return _ContentType ?? "application/x-www-form-urlencoded";
            }
            return base.GetKnownRequestHeader(index);
        }

        public override byte[] GetPreloadedEntityBody()
        {
            return _Body;
        }

        public override bool IsEntireEntityBodyIsPreloaded()
        {
            return _Body != null;
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            Status = statusCode;
            base.SendStatus(statusCode, statusDescription);
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            if (index == HeaderContentType)
            {
                ResponseContentType = value;
            }
            base.SendKnownResponseHeader(index, value);
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            Output.Write(data, 0, length);
        }

        public override void SendResponseFromMemory(IntPtr data, int length)
        {
            byte[] bytes = new byte[length];
            System.Runtime.InteropServices.Marshal.Copy(data, bytes, 0, length);
            Output.Write(bytes, 0, length);
        }

        public override void EndOfRequest()
        {
            base.EndOfRequest();
            Finished.Set();
        }
    }
}
