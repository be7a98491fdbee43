using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The service page jobs (W1-W8), each run in process through the site harness below (WebSite):
    /// a copy of site/ is hosted by ApplicationHost and each request goes to site/ServicePage.aspx
    /// (or another page of the site). This file holds the engine page (W8); the other jobs stand in
    /// the pieces WebTests.StartUp.cs (W1, W2), WebTests.Rendering.cs (W3, W5), WebTests.Saving.cs
    /// (W4), WebTests.Merging.cs and WebTests.Signing.cs (W6), WebTests.Diagnostics.cs (W7) and
    /// WebTests.ClientData.cs (the data forms the client and the service exchange).
    /// </summary>
    public partial class WebTests
    {
        [Fact]
        public void W8_EnginePageLoadsThePostedDocumentAndSavesItBack()
        {
            RenraNia.Writer.Dom.XTextDocument document = new RenraNia.Writer.Dom.XTextDocument();
            document.Body.Text = "Engine page note 42";
            string form = "doc=" + HttpUtility.UrlEncode(document.SaveToString(null));
            WebResponse saved = WebSite.Request("Engine.aspx", "save=1", form, false);
            Assert.Equal(200, saved.Status);
            RenraNia.Writer.Dom.XTextDocument back = new RenraNia.Writer.Dom.XTextDocument();
            back.LoadFromString(saved.Body.Substring(saved.Body.IndexOf('<')), null);
            Assert.Equal("Engine page note 42", back.Body.Text.Trim());
            // the control's HTML carries the control name the page gave the engine
            Assert.Contains("\"writer1\"", WebSite.Request("Engine.aspx", "", form, false).Body);
        }
    }

    /// <summary>
    /// Status, content type and body of a response of the service page.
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
    /// A copy of site/ with the library and its dependencies in bin/, hosted in its own
    /// application domain; requests go to ServicePage.aspx with one session cookie.
    /// </summary>
    internal static class WebSite
    {
        private static WebRunner _Runner;

        public static WebResponse Request(string query, string body)
        {
            return Request("ServicePage.aspx", query, body, true);
        }

        /// <summary>
        /// A request to a page of the site; without keepSession it goes without the session cookie.
        /// </summary>
        public static WebResponse Request(string page, string query, string body, bool keepSession, string userAgent = null)
        {
            return Upload(page, query, body == null ? null : Encoding.UTF8.GetBytes(body), keepSession, userAgent);
        }

        /// <summary>
        /// A request whose body is given as bytes (a binary upload).
        /// </summary>
        public static WebResponse Upload(string page, string query, byte[] body, bool keepSession, string userAgent = null)
        {
            if (_Runner == null)
            {
                _Runner = (WebRunner)ApplicationHost.CreateApplicationHost(typeof(WebRunner), "/", CopySite());
            }
            return _Runner.Process(page, query, body, keepSession, userAgent);
        }

        public static string StaticString(string typeName, string fieldName)
        {
            Type type = typeof(RenraNia.WebServerHost).Assembly.GetType(typeName, true);
            return (string)type.GetField(fieldName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null);
        }

        private static string CopySite()
        {
            string binDir = Path.GetDirectoryName(typeof(WebSite).Assembly.Location);
            DirectoryInfo dir = new DirectoryInfo(binDir);
            while (dir != null && File.Exists(Path.Combine(dir.FullName, "site", "ServicePage.aspx")) == false)
            {
                dir = dir.Parent;
            }
            Assert.NotNull(dir);
            string copy = Path.Combine(Path.GetTempPath(), "renrania-webtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(copy, "bin"));
            foreach (string file in Directory.GetFiles(Path.Combine(dir.FullName, "site")))
            {
                File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
            }
            foreach (string file in Directory.GetFiles(binDir, "*.dll"))
            {
                File.Copy(file, Path.Combine(copy, "bin", Path.GetFileName(file)));
            }
            return copy;
        }
    }

    /// <summary>
    /// Runs requests inside the hosted application domain, keeping the session cookie.
    /// </summary>
    public class WebRunner : MarshalByRefObject
    {
        private string _Cookie;

        public WebResponse Process(string page, string query, byte[] body, bool keepSession, string userAgent = null)
        {
            WebWorkerRequest request = new WebWorkerRequest(page, query, body, keepSession ? _Cookie : null);
            request.UserAgent = userAgent;
            HttpRuntime.ProcessRequest(request);
            request.Finished.WaitOne(120000);
            if (keepSession && request.SetCookie != null)
            {
                _Cookie = request.SetCookie.Split(';')[0];
            }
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
    /// A worker request with an optional form POST body, a cookie and a user agent; it keeps the
    /// status, the content type, the cookie set and the body.
    /// </summary>
    internal class WebWorkerRequest : SimpleWorkerRequest
    {
        private readonly byte[] _Body;
        private readonly string _Cookie;
        public readonly System.Threading.ManualResetEvent Finished = new System.Threading.ManualResetEvent(false);
        public int Status = 200;
        public string ResponseContentType;
        public string SetCookie;
        public readonly MemoryStream Output = new MemoryStream();
        public string UserAgent;

        public WebWorkerRequest(string page, string query, byte[] body, string cookie)
            : base(page, query, new StringWriter())
        {
            _Body = body;
            _Cookie = cookie;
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
                return "application/x-www-form-urlencoded";
            }
            if (index == HeaderCookie && _Cookie != null)
            {
                return _Cookie;
            }
            if (index == HeaderUserAgent && UserAgent != null)
            {
                return UserAgent;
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
            if (index == HeaderSetCookie)
            {
                SetCookie = value;
            }
            base.SendKnownResponseHeader(index, value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (string.Equals(name, "Set-Cookie", StringComparison.OrdinalIgnoreCase))
            {
                SetCookie = value;
            }
            base.SendUnknownResponseHeader(name, value);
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
