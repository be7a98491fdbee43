/*
 * Serves a fixed set of strings. Each is cut from one shared byte table by z0ZzZzpvg.z0ldk, using
 * its own offset, length and integer key. The table comes once from z0ZzZzfdf.z0vak() when the
 * class is first used, and each call decodes again, with no caching here. The offset and length
 * pairs tile the table end to end from 0 to 1212 with no gaps or overlaps, and every length is
 * even.
 */
namespace zzz
{
    /// <summary>
    /// Every byte from 0 to 1211 already belongs to one method, so a new range overlaps an existing
    /// one unless it starts at 1212 or later.
    /// </summary>
    internal class z0ZzZzgmg
    {
        /// <summary>
        /// First in declaration order but not in the table: it reads bytes 86 to 95.
        /// </summary>
        internal static string z0zfk_jiejie20250110151206()
            => z0ZzZzpvg.z0ldk(z0msk, 86, 10, 230470968);
        internal static string z0ldk()
            => z0ZzZzpvg.z0ldk(z0msk, 1134, 34, 306594760);
        internal static string z0kdk()
            => z0ZzZzpvg.z0ldk(z0msk, 1056, 26, 1550406920);
        internal static string z0jdk()
            => z0ZzZzpvg.z0ldk(z0msk, 96, 10, 1508857743);
        internal static string z0hdk()
            => z0ZzZzpvg.z0ldk(z0msk, 1032, 24, 1250721068);
        internal static string z0gdk()
            => z0ZzZzpvg.z0ldk(z0msk, 268, 6, 406752469);
        internal static string z0fdk()
            => z0ZzZzpvg.z0ldk(z0msk, 438, 28, 1604410553);
        internal static string z0ddk()
            => z0ZzZzpvg.z0ldk(z0msk, 528, 8, 1990786986);
        internal static string z0sdk()
            => z0ZzZzpvg.z0ldk(z0msk, 1100, 34, 905311836);
        internal static string z0adk()
            => z0ZzZzpvg.z0ldk(z0msk, 996, 6, 1959965090);
        internal static string z0qdk()
            => z0ZzZzpvg.z0ldk(z0msk, 106, 40, 2045732903);
        internal static string z0wdk()
            => z0ZzZzpvg.z0ldk(z0msk, 724, 20, 1544085577);
        internal static string z0edk()
            => z0ZzZzpvg.z0ldk(z0msk, 560, 18, 1440853411);
        /// <summary>
        /// Although this static field is declared among the methods, the type's static
        /// initialization sets it before any of them can run, so its position makes no difference.
        /// </summary>
        private static readonly byte[] z0msk = z0ZzZzfdf.z0vak();
        internal static string z0rdk()
            => z0ZzZzpvg.z0ldk(z0msk, 504, 24, 1873535741);
        internal static string z0tdk()
            => z0ZzZzpvg.z0ldk(z0msk, 390, 22, 1865537761);
        internal static string z0ydk()
            => z0ZzZzpvg.z0ldk(z0msk, 352, 16, 13770710);
        internal static string z0udk()
            => z0ZzZzpvg.z0ldk(z0msk, 678, 46, 1812649263);
        internal static string z0idk()
            => z0ZzZzpvg.z0ldk(z0msk, 1168, 28, 214173352);
        internal static string z0odk()
            => z0ZzZzpvg.z0ldk(z0msk, 616, 20, 1658250138);
        internal static string z0pdk()
            => z0ZzZzpvg.z0ldk(z0msk, 32, 14, 1803038057);
        internal static string z0mdk()
            => z0ZzZzpvg.z0ldk(z0msk, 578, 20, 2142420769);
        internal static string z0ndk()
            => z0ZzZzpvg.z0ldk(z0msk, 64, 4, 1643482082);
        internal static string z0bdk()
            => z0ZzZzpvg.z0ldk(z0msk, 744, 32, 556285004);
        internal static string z0vdk()
            => z0ZzZzpvg.z0ldk(z0msk, 324, 28, 1682926254);
        internal static string z0cdk()
            => z0ZzZzpvg.z0ldk(z0msk, 68, 18, 432500153);
        internal static string z0xdk()
            => z0ZzZzpvg.z0ldk(z0msk, 200, 36, 2089487289);
        internal static string z0zdk()
            => z0ZzZzpvg.z0ldk(z0msk, 598, 18, 1192848671);
        internal static string z0lsk()
            => z0ZzZzpvg.z0ldk(z0msk, 934, 24, 354679488);
        internal static string z0ksk()
            => z0ZzZzpvg.z0ldk(z0msk, 146, 30, 1212454264);
        internal static string z0jsk()
            => z0ZzZzpvg.z0ldk(z0msk, 368, 22, 1853505446);
        /// <summary>
        /// Reads from the start of the table, bytes 0 to 31.
        /// </summary>
        internal static string z0hsk()
            => z0ZzZzpvg.z0ldk(z0msk, 0, 32, 1909187736);
        internal static string z0gsk()
            => z0ZzZzpvg.z0ldk(z0msk, 176, 24, 1526314117);
        internal static string z0fsk()
            => z0ZzZzpvg.z0ldk(z0msk, 236, 32, 128748689);
        /// <summary>
        /// The longest range: 120 bytes, from 814 to 933.
        /// </summary>
        internal static string z0dsk()
            => z0ZzZzpvg.z0ldk(z0msk, 814, 120, 820479809);
        internal static string z0ssk()
            => z0ZzZzpvg.z0ldk(z0msk, 412, 26, 1394244207);
        internal static string z0ask()
            => z0ZzZzpvg.z0ldk(z0msk, 294, 30, 862093353);
        internal static string z0qsk()
            => z0ZzZzpvg.z0ldk(z0msk, 274, 20, 1655756845);
        internal static string z0wsk()
            => z0ZzZzpvg.z0ldk(z0msk, 536, 24, 600846);
        internal static string z0esk()
            => z0ZzZzpvg.z0ldk(z0msk, 466, 38, 632027050);
        internal static string z0rsk()
            => z0ZzZzpvg.z0ldk(z0msk, 636, 42, 1305638148);
        internal static string z0tsk()
            => z0ZzZzpvg.z0ldk(z0msk, 776, 38, 999165828);
        internal static string z0ysk()
            => z0ZzZzpvg.z0ldk(z0msk, 1002, 30, 933110009);
        internal static string z0usk()
            => z0ZzZzpvg.z0ldk(z0msk, 958, 38, 1064178433);
        internal static string z0isk()
            => z0ZzZzpvg.z0ldk(z0msk, 46, 18, 633935902);
        internal static string z0osk()
            => z0ZzZzpvg.z0ldk(z0msk, 1082, 18, 742432527);
        /// <summary>
        /// Reads bytes 1196 to 1211, the last range of the tiling.
        /// </summary>
        internal static string z0psk()
            => z0ZzZzpvg.z0ldk(z0msk, 1196, 16, 21436614);
    }
}
