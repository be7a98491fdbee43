/*
 * Answers its command with a fixed 10 by 10 white JPEG, whatever the request carried. The bitmap
 * is cleared, encoded into a memory stream and written as binary bytes under an image content
 * type.
 */
using System;
using System.IO;
using System.Drawing;
using System.IO.Compression;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using RenraNia.Writer .Controls.Web;

namespace zzz
{
    internal class WesSearchImageCmd : WebServerCommand
    {
        /// <summary>
        /// The name comes from the LogOutputCommandName resource and is read once, when the type is
        /// initialised.
        /// </summary>
        public static readonly string COMMAND_NAME = _WesSearchImageCmdResource.LogOutputCommandName;

        /// <summary>
        /// Returning true marks this command's response as raw bytes rather than text.
        /// </summary>
        public override bool IsBinaryResponse()
        {
            return true;
        }

        public override bool CanExecute(WebDocumentCommunicationHandler server)
        {
            return this.IsCommand(server.CurrentWebServer, COMMAND_NAME);
        }

        public override string GetCommandName()
        {
            return COMMAND_NAME;
        }

        public override void ExecuteCommand(WebDocumentCommunicationHandler server)
        {

            // The bitmap is disposed in the outer finally and the graphics object in the inner
            // one, so both are released even if encoding or writing throws.
            Bitmap bmp = new Bitmap (10,10);
            try
            {
                // 默认情况下不支持这个指令，只返回空白图片
                Graphics g = Graphics.FromImage(bmp);
                try
                {
                    g.Clear(Color.White);
                }
                finally
                {
                    if (g != null) g.Dispose();
                }

                MemoryStream ms = new MemoryStream();
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                // 发送内容类型
                server.CurrentWebServer.SetResponseContentType("image/jpg");
                // ToArray copies the encoded bytes out, so the stream can be closed right after
                // the write.
                server.CurrentWebServer.ResponseWriteBinary(ms.ToArray());
                ms.Close();
            }
            finally
            {
                if(bmp!=null) bmp.Dispose();
                bmp = null;
            }
        }
    }
}
