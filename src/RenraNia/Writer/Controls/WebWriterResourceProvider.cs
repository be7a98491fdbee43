using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 网页编辑器控件使用的图片资源
    /// </summary>
    internal static class WebWriterResourceProvider
    {
        /// <summary>
        /// 空白页面图片（一个白色像素的PNG图片）的数据
        /// </summary>
        internal static byte[] GetEmptyPageImageBytes()
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            {
                bmp.SetPixel(0, 0, Color.White);
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }
    }
}
