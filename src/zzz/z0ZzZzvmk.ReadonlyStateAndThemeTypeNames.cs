/*
 * Turns ContentReadonlyState and ColorThemeType values into strings from fixed tables, passing
 * out-of-range integers to z0ZzZzkbj.z0hdk instead.
 */
using RenraNia.Chart;
using RenraNia.Writer;
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        /// <summary>
        /// Only 0, 1 and 2 index z0gpj; for example, 3 or -1 falls back.
        /// </summary>
        internal static string z0qdk ( ContentReadonlyState value ) { if ( (int) value >= 0 && (int) value < 3 ) { return z0gpj [ (int) value ] ; }else { return z0ZzZzkbj.z0hdk ( (int) value ) ; } }
        internal static string z0qdk ( ColorThemeType value ) { if ( (int) value >= 0 && (int) value < 11 ) { return z0brk [ (int) value ] ; }else { return z0ZzZzkbj.z0hdk ( (int) value ) ; } }
    }
}
