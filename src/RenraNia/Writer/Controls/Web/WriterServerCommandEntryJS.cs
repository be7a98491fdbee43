/*
 * Handles the script entry command. The raw request body is passed to one JavaScriptZipper shared
 * across requests, created on first use. That zipper is published through
 * WebWriterScriptContext.CurrentZipper before it runs. The script cache is cleared after every
 * run, and any returned bytes are written back as binary. CanSetCacheContent returns false.
 */
using System.Web;
using System.Web.SessionState;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 处理脚本请求并呈现结果
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class WriterServerCommandEntryJS : WebServerCommand 
    {
        /// <summary>
        /// Static, so one zipper instance serves every request for the life of the process.
        /// </summary>
        private static JavaScriptZipper _Zip = null;
        public static readonly string CommandName 
            = WebServerCommandNames.EntryJS;
        public override bool CanSetCacheContent()
        {
            return false;
        }

        public override bool IsMyCommand(IHttpUser httpUser)
        {
            return this.TestMyCommand(httpUser.GetRequestContext(), CommandName);
        }

        public override string GetCommandName()
        {
            return CommandName;
        }

        public override void Execute(IHttpUser httpUser)
        {
            if (_Zip == null)
            {
                lock (this.GetType())
                {
                    _Zip = new JavaScriptZipper();
                }
            }
            byte[] input = httpUser.GetRequestContext().LoadRequestInputBinary();
            // Set before Execute so that code running during execution can reach the same zipper.
            WebWriterScriptContext.CurrentZipper = _Zip;
            byte[] datas = _Zip.Execute(input);
            // Cleared after every run, including runs that return nothing.
            WebWriterScriptCache.Clear();
            // Null or empty output writes no response body.
            if (datas == null || datas.Length == 0)
            {
                return;
            }
            httpUser.GetRequestContext().ResponseWriteBinary(datas);
        }
    }
}
