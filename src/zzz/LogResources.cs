using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace zzz
{
    /// <summary>
    /// Resources of the log commands. The message text is hidden and not in the code base, so it
    /// holds its own qualified name, an opaque key that stays distinct and stable.
    /// </summary>
    internal static class LogResources
    {
        /// <summary>
        /// An empty image: one transparent pixel as PNG.
        /// </summary>
        internal static byte[] GetEmptyImageBytes()
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message shown when logging is off.
        /// </summary>
        internal static string GetLogDisabledMessage()
        {
            return "LogResources.GetLogDisabledMessage";
        }
    }
}
