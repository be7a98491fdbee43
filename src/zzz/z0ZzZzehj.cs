/*
 * Serves a 3×3 PNG filled with one color named in the query string. z0km reads the color text from
 * the parameter whose key is z0zp(), parses it with ColorTranslator.FromHtml, draws and encodes
 * the image, and writes the bytes to the response. z0cp selects this command when the request
 * carries that same key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using RenraNia.Drawing;
using System.Drawing;
using System.IO;
using System.Web.SessionState;
using RenraNia.Writer.Controls.Web;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace zzz
{
    /**
     * 颜色图片处理程序
     * */
    internal class z0ZzZzehj : WebServerCommand
    {
        /// <summary>
        /// Shared by every request and locked on itself. An entry is added each time an image is
        /// drawn and is never removed, so the cache holds one PNG per distinct color requested.
        /// </summary>
        private static Dictionary<Color, byte[]> colorImageCache = new Dictionary<Color, byte[]>();
        public override void z0km(z0ZzZzyhj p0)
        {
            p0.z0jdk().SetResponseContentType(z0ZzZzhlf.z0lak);
            // 获得请求的颜色属性
            string colorText = p0.z0jdk().RequestQueryString(z0zp());
            // With no color parameter, the response carries only the content type set above and no
            // body.
            if (string.IsNullOrEmpty(colorText))
            {
                // 没有请求的属性,直接退出
                return;
            }
            colorText = colorText.Replace(z0ZzZzhhf.z0psk, z0ZzZzxlf.z0rsk);
            // 得到颜色对象
            Color color = ColorTranslator.FromHtml(colorText);
            byte[] imageData;
            // The cache is read only while WebWriterControlEngine.z0cak is true, but a freshly
            // drawn image is stored either way. Turning the flag on later therefore serves images
            // drawn while it was off.
            lock (colorImageCache)
            {
                // 检测是否存在缓存
                if (RenraNia.Writer.Controls.WebWriterControlEngine.z0cak
                    && colorImageCache.ContainsKey(color))
                {
                    imageData = colorImageCache[color];
                }
                else
                {
                    using (Bitmap bitmap = new Bitmap(3, 3))
                    {
                        using (Graphics graphics = Graphics.FromImage(bitmap))
                        {
                            graphics.Clear(color);
                        }
                        MemoryStream stream = new MemoryStream();
                        bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        // ToArray still returns the buffer after a MemoryStream is closed, so
                        // closing it first loses nothing.
                        stream.Close();
                        imageData = stream.ToArray();
                        colorImageCache[color] = imageData;
                    }
                }
            }
            p0.z0jdk().ResponseWriteBinary(imageData);
            p0.z0jdk().BinaryData = imageData;

        }// Sub

        #region IHttpHandler 成员

        public override bool z0cp(z0ZzZzyhj p0)
        {
            return this.z0zfk(p0.z0jdk(), this.z0zp());
        }

        #endregion

        #region WebServerCommand 成员

        public override bool z0xp()
        {
            return true;
        }

        public override string z0zp()
        {
            return z0ZzZzabk.z0rsk;
        }

        #endregion
    }
}
