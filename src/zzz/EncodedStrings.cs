/*
 * Supplies nine internal strings, each built by one z0ZzZzpvg.z0ldk call that receives the same
 * shared byte array plus three integers.
 */
using System.Web;

namespace zzz
{
    internal partial class EncodedStrings
    {
        /// <summary>
        /// Filled once, when the class is first used; every method below reads this same array.
        /// </summary>
        private static readonly byte[] data = z0ZzZzfdf.z0nsk();
        
        /// <summary>
        /// Each call's second argument plus its third equals the next call's second argument
        /// (0+12=12, 12+68=80, 80+18=98), chaining from 0 up to 274.
        /// </summary>
        internal static string String1() { return z0ZzZzpvg.z0ldk(data, 80, 18, 1028659881); }
        internal static string String2() { return z0ZzZzpvg.z0ldk(data, 250, 14, 2103608489); }
        internal static string String3() { return z0ZzZzpvg.z0ldk(data, 150, 30, 913046064); }
        internal static string String4() { return z0ZzZzpvg.z0ldk(data, 0, 12, 532233300); }
        internal static string String5() { return z0ZzZzpvg.z0ldk(data, 202, 48, 1871582772); }
        internal static string String6() { return z0ZzZzpvg.z0ldk(data, 180, 22, 192599929); }
        internal static string String7() { return z0ZzZzpvg.z0ldk(data, 264, 10, 1168360467); }
        internal static string String8() { return z0ZzZzpvg.z0ldk(data, 12, 68, 1147407361); }
        internal static string String9() { return z0ZzZzpvg.z0ldk(data, 98, 52, 387391912); }
    }
}
