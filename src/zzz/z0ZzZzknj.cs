using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace zzz
{
    /// <summary>
    /// Image formats for the HTML output: the format and content type a file name stands for, the
    /// file extension of a format, and an image written inline as a data URL.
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
            if (z0ldk(format) == null || format.Guid == ImageFormat.MemoryBmp.Guid)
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
        /// 文件名对应的图片格式，不认识的扩展名为null
        /// </summary>
        public static ImageFormat z0kdk(string fileName)
        {
            switch (z0hdk(fileName))
            {
                case "png": return ImageFormat.Png;
                case "jpg":
                case "jpeg": return ImageFormat.Jpeg;
                case "gif": return ImageFormat.Gif;
                case "bmp": return ImageFormat.Bmp;
                case "ico": return ImageFormat.Icon;
                case "tif":
                case "tiff": return ImageFormat.Tiff;
                case "emf": return ImageFormat.Emf;
                case "wmf": return ImageFormat.Wmf;
            }
            return null;
        }

        /// <summary>
        /// 文件名对应的内容类型（MIME），不认识的扩展名为 application/octet-stream
        /// </summary>
        public static string z0ldk(string fileName)
        {
            ImageFormat format = z0kdk(fileName);
            if (format == null)
            {
                return "application/octet-stream";
            }
            return "image/" + (format.Guid == ImageFormat.Icon.Guid ? "x-icon" : z0ldk(format) == "jpg" ? "jpeg" : z0ldk(format));
        }

        /// <summary>
        /// 图片格式的文件扩展名（不带点），不认识的格式为null
        /// </summary>
        public static string z0ldk(ImageFormat format)
        {
            if (format == null)
            {
                return null;
            }
            Guid id = format.Guid;
            if (id == ImageFormat.Png.Guid) return "png";
            if (id == ImageFormat.Jpeg.Guid) return "jpg";
            if (id == ImageFormat.Gif.Guid) return "gif";
            if (id == ImageFormat.Bmp.Guid || id == ImageFormat.MemoryBmp.Guid) return "bmp";
            if (id == ImageFormat.Icon.Guid) return "ico";
            if (id == ImageFormat.Tiff.Guid) return "tiff";
            if (id == ImageFormat.Emf.Guid) return "emf";
            if (id == ImageFormat.Wmf.Guid) return "wmf";
            return null;
        }

        /// <summary>
        /// 文件名的扩展名，小写不带点
        /// </summary>
        private static string z0hdk(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return null;
            }
            string ext = Path.GetExtension(fileName);
            return string.IsNullOrEmpty(ext) ? null : ext.Substring(1).ToLowerInvariant();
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
