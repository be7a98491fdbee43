using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 把字节数写成便于阅读的文本，例如 512B、1.5KB、2.25MB
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal static class ByteSizeFormatter
    {
        /// <summary>
        /// 格式化字节数
        /// </summary>
        public static string Format(long size)
        {
            if (size < 1024)
            {
                return size.ToString(CultureInfo.InvariantCulture) + "B";
            }
            if (size < 1024 * 1024)
            {
                return (size / 1024.0).ToString("0.##", CultureInfo.InvariantCulture) + "KB";
            }
            if (size < 1024L * 1024 * 1024)
            {
                return (size / 1048576.0).ToString("0.##", CultureInfo.InvariantCulture) + "MB";
            }
            return (size / 1073741824.0).ToString("0.##", CultureInfo.InvariantCulture) + "GB";
        }
    }
}
