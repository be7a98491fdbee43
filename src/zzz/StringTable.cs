/*
 * Returns fixed strings by number. Each accessor passes the same shared byte array, taken from
 * z0ZzZzfdf.z0eqk, to z0ZzZzpvg.z0ldk together with three integers of its own. The text comes only
 * from that call, so changing an accessor's arguments changes the string it returns.
 */
namespace zzz
{
    internal partial class StringTable
    {
        internal static string String01()
        {
            // Every accessor has this shape. Only the three integer arguments differ between them,
            // so they must stay unchanged for each caller to keep getting the same text.
            return z0ZzZzpvg.z0ldk(data, 348, 78, 602728026);
        }
        internal static string String02()
        {
            return z0ZzZzpvg.z0ldk(data, 222, 38, 397940805);
        }
        internal static string String03()
        {
            return z0ZzZzpvg.z0ldk(data, 0, 4, 1138660526);
        }
        internal static string String04()
        {
            return z0ZzZzpvg.z0ldk(data, 62, 14, 268342007);
        }
        internal static string String05()
        {
            return z0ZzZzpvg.z0ldk(data, 104, 110, 1256548061);
        }
        internal static string String06()
        {
            return z0ZzZzpvg.z0ldk(data, 464, 24, 935407235);
        }
        internal static string String07()
        {
            return z0ZzZzpvg.z0ldk(data, 304, 12, 959791742);
        }
        internal static string String08()
        {
            return z0ZzZzpvg.z0ldk(data, 260, 36, 1220891018);
        }
        internal static string String09()
        {
            return z0ZzZzpvg.z0ldk(data, 426, 38, 2025327100);
        }
        internal static string String10()
        {
            return z0ZzZzpvg.z0ldk(data, 96, 8, 1987857317);
        }
        internal static string String11()
        {
            return z0ZzZzpvg.z0ldk(data, 12, 4, 239211923);
        }
        internal static string String12()
        {
            return z0ZzZzpvg.z0ldk(data, 296, 8, 408434072);
        }
        internal static string String13()
        {
            return z0ZzZzpvg.z0ldk(data, 4, 8, 311187107);
        }
        internal static string String14()
        {
            return z0ZzZzpvg.z0ldk(data, 16, 8, 752090605);
        }
        internal static string String15()
        {
            return z0ZzZzpvg.z0ldk(data, 316, 8, 433563709);
        }
        internal static string String16()
        {
            return z0ZzZzpvg.z0ldk(data, 76, 20, 1146132714);
        }
        /// <summary>
        /// The array is filled once, during type initialization, before any accessor can read it,
        /// and it is then shared by every accessor. The readonly modifier keeps the field from
        /// being pointed at another array after that.
        /// </summary>
        private static readonly byte[] data = z0ZzZzfdf.z0eqk();
        internal static string String17()
        {
            return z0ZzZzpvg.z0ldk(data, 324, 24, 1699388117);
        }
        internal static string String18()
        {
            return z0ZzZzpvg.z0ldk(data, 24, 38, 2099435888);
        }
        internal static string String19()
        {
            return z0ZzZzpvg.z0ldk(data, 214, 8, 1741024567);
        }
    }
}
