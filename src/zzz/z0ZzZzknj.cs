using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace zzz
{
    /// <summary>
    /// Images written inline into the HTML output as data URLs (formats and content types by file
    /// name are ImageHelper's).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzknj
    {
        /// <summary>
        /// 图片数据的内嵌URL（data:类型;base64,数据）
        /// </summary>
        /// <param name="data">图片文件的二进制数据</param>
        /// <returns>URL，没有数据时为null</returns>
        public static string z0zfk(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            return "data:" + z0jdk(data) + ";base64," + Convert.ToBase64String(data);
        }

        /// <summary>
        /// 图片的内嵌URL；图片按它自己的格式保存，格式不能保存时按PNG格式
        /// </summary>
        /// <param name="image">图片对象</param>
        /// <returns>URL，没有图片时为null</returns>
        public static string z0zfk(Image image)
        {
            if (image == null)
            {
                return null;
            }
            ImageFormat format = image.RawFormat;
            if (ImageHelper.GetExtension(format) == null || format.Guid == ImageFormat.MemoryBmp.Guid)
            {
                format = ImageFormat.Png;
            }
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                return z0zfk(ms.ToArray());
            }
        }

        /// <summary>
        /// 按文件头判断的图片内容类型
        /// </summary>
        private static string z0jdk(byte[] data)
        {
            if (data.Length >= 8 && data[0] == 0x89 && data[1] == 0x50 && data[2] == 0x4E && data[3] == 0x47)
            {
                return "image/png";
            }
            if (data.Length >= 3 && data[0] == 0xFF && data[1] == 0xD8 && data[2] == 0xFF)
            {
                return "image/jpeg";
            }
            if (data.Length >= 4 && data[0] == 0x47 && data[1] == 0x49 && data[2] == 0x46 && data[3] == 0x38)
            {
                return "image/gif";
            }
            if (data.Length >= 2 && data[0] == 0x42 && data[1] == 0x4D)
            {
                return "image/bmp";
            }
            return "application/octet-stream";
        }
    }
}
