using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;
using RenraNia;
using Xunit;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// The chart web commands (T3), the render-chart command (C1) and the request log (U9). The
    /// web jobs run through site/ServicePage.aspx in process, one session for the whole class;
    /// command and parameter names are the library's hidden (opaque) values, read by reflection.
    /// </summary>
    public class TcTests
    {
        [Fact]
        public void U9_RequestLogWrittenReadBackAndAnalysedAsHtml()
        {
            string file = Path.Combine(Path.GetTempPath(), "utils-log-" + Guid.NewGuid().ToString("N") + ".dat");
            try
            {
                DCWebServerLog.StartSpecifyFileName(file);
                Assert.True(DCWebServerLog.EnabledLog);
                object request1 = new object();
                object request2 = new object();
                DCWebServerLog.BeginRequest(request1, "/pages/edit.aspx?id=1", 120);
                DCWebServerLog.BeginRequest(request2, "/pages/view.aspx", 0);
                DCWebServerLog.SetErrorMessage(request2, "boom");
                DCWebServerLog.EndRequest(request2, 300);
                DCWebServerLog.EndRequest(request1, 4096);
                DCWebServerLog.Save();
                Assert.True(File.Exists(file));

                var html = new StringWriter();
                Assert.True(DCWebServerLog.Analyse(file, html));
                string text = html.ToString();
                Assert.Contains("/pages/edit.aspx", text);
                Assert.Contains("/pages/view.aspx", text);
                Assert.Contains("boom", text);
            }
            finally
            {
                DCWebServerLog.StartSpecifyFileName(null);
                File.Delete(file);
            }
        }
    }
}
