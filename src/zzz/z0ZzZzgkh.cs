using System.Drawing;

namespace zzz
{
    /// <summary>
    /// Runtime facts the text and PDF code asks about.
    /// </summary>
    internal static class z0ZzZzgkh
    {
        private static readonly bool isMono = System.Type.GetType("Mono.Runtime") != null;
        private static Graphics measureGraphics;
        private static readonly object measureLock = new object();

        /// <summary>
        /// True on Mono, where Font.SizeInPoints is used as it is.
        /// </summary>
        internal static bool z0kdk()
        {
            return isMono;
        }

        /// <summary>
        /// A shared graphics on a 1x1 bitmap, for measuring only.
        /// </summary>
        internal static Graphics z0zfk()
        {
            lock (measureLock)
            {
                if (measureGraphics == null)
                {
                    measureGraphics = Graphics.FromImage(new Bitmap(1, 1));
                }
                return measureGraphics;
            }
        }
    }
}
