/*
 * Returns strings held in one shared byte table: each accessor passes that table and three fixed
 * integers to a helper that produces the string, so callers never read the table directly.
 */
namespace zzz
{
    internal class ResourceStrings
    {
        /// <summary>
        /// Loaded once when the class is first used and shared by every accessor below.
        /// </summary>
        private static readonly byte[] data = z0ZzZzfdf.z0odk();

        internal static string String22()
        {
            return z0ZzZzpvg.z0ldk(data, 22, 12, 1028659881);
        }

        internal static string String34()
        {
            return z0ZzZzpvg.z0ldk(data, 34, 506, 387391912);
        }

        internal static string String0()
        {
            return z0ZzZzpvg.z0ldk(data, 0, 8, 532233300);
        }

        internal static string String8()
        {
            return z0ZzZzpvg.z0ldk(data, 8, 14, 1147407361);
        }
    }
}
