/*
 * Produces four strings and one bitmap from a single byte buffer, which ResourceBuffer.GetData
 * loads once into a static field. Each string property passes that buffer and fixed numbers to a
 * helper method on every read. NoFill is built on its first read and then kept.
 */
namespace RenraNia.Writer
{
    /// <summary>
    /// 图像资源
    /// </summary>
    internal class Bitmaps
    {
        /// <summary>
        /// Stays null until NoFill is first read, and then holds the one bitmap every later read
        /// returns.
        /// </summary>
        private static System.Drawing.Bitmap _NoFill;
        internal static string CmdChangeColor
        {
            get
            {
                return zzz.z0ZzZzpvg.z0ldk(byNs, 858, 8, 230470968);
            }
        }

        private static readonly byte[] byNs = ResourceBuffer.GetData();
        internal static string CmdClearFormat
        {
            get
            {
                return zzz.z0ZzZzpvg.z0ldk(byNs, 822, 8, 1803038057);
            }
        }

        internal static string CmdSelectAll
        {
            get
            {
                return zzz.z0ZzZzpvg.z0ldk(byNs, 850, 8, 432500153);
            }
        }

        internal static string CmdValAccept
        {
            get
            {
                return zzz.z0ZzZzpvg.z0ldk(byNs, 830, 6, 633935902);
            }
        }

        public static System.Drawing.Bitmap NoFill
        {
            get
            {
                // Lazy creation: the first caller builds the bitmap and later callers get the same
                // instance.
                if (_NoFill == null)
                {
                    _NoFill = zzz.z0ZzZzpvg.z0zfk(byNs, 0, 822, 1909187736);
                }
                return _NoFill;
            }
        }

        internal static string CmdEditValues
        {
            get
            {
                return zzz.z0ZzZzpvg.z0ldk(byNs, 836, 14, 1643482082);
            }
        }
    }
}
