/*
 * Holds one shared byte array, loaded once when the class initialises, and hands out strings cut
 * from it. Each accessor passes the array, a start offset, a length and a per-entry number to the
 * same helper, which builds the string. Nothing is cached, so every call repeats that work. The
 * slices sit back to back without gaps or overlaps from offset 0 to 1094. Each start equals the
 * previous start plus its length: GetString00 covers 0 to 38 and GetString01 starts at 38.
 */
namespace zzz
{
    /// <summary>
    /// 字符串池
    /// </summary>
    internal class StringPool
    {
        internal static string GetString03()
        {
            // Offset 100 is GetString02's start 66 plus its length 34; the four arguments of an
            // entry belong together and must change only as a set.
            return zzz.z0ZzZzpvg.z0ldk(s_data, 100, 28, 319063904);
        }
        internal static string GetString14()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 574, 44, 1508210800);
        }
        internal static string GetString26()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 1066, 28, 740729697);
        }
        internal static string GetString10()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 468, 26, 288509609);
        }
        internal static string GetString22()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 910, 16, 1359954078);
        }
        internal static string GetString25()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 1026, 40, 1572551321);
        }
        internal static string GetString02()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 66, 34, 1345551824);
        }
        internal static string GetString07()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 316, 68, 859858132);
        }
        internal static string GetString17()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 666, 28, 1381104283);
        }
        internal static string GetString20()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 784, 82, 1348888831);
        }
        internal static string GetString15()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 618, 32, 909515495);
        }
        internal static string GetString12()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 528, 28, 1886404208);
        }
        internal static string GetString24()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 984, 42, 2066097833);
        }
        internal static string GetString19()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 742, 42, 1387047235);
        }
        internal static string GetString05()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 214, 58, 35410900);
        }
        internal static string GetString13()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 556, 18, 1381065280);
        }
        internal static string GetString16()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 650, 16, 2094398731);
        }
        internal static string GetString08()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 384, 46, 1566321202);
        }
        internal static string GetString23()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 926, 58, 208973663);
        }
        internal static string GetString18()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 694, 48, 63409867);
        }
        internal static string GetString09()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 430, 38, 600139585);
        }
        /// <summary>
        /// As a static readonly field this is filled during type initialisation, so the loader runs
        /// once before any accessor reads it; every offset plus length used above must stay within
        /// its bounds.
        /// </summary>
        private static readonly byte[] s_data = zzz.z0ZzZzfdf.z0ruk();
        internal static string GetString06()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 272, 44, 1745601220);
        }
        internal static string GetString01()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 38, 28, 1596928899);
        }
        internal static string GetString21()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 866, 44, 1479342511);
        }
        internal static string GetString11()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 494, 34, 1842121644);
        }
        internal static string GetString00()
        {
            return zzz.z0ZzZzpvg.z0ldk(s_data, 0, 38, 1490032090);
        }
        internal static string GetString04()
        {
            // At 86 bytes this is the longest slice, ending at 214, exactly where GetString05
            // begins.
            return zzz.z0ZzZzpvg.z0ldk(s_data, 128, 86, 440965670);
        }
    }
}
