/*
 * Turns a fast-input mode into a string, using a table lookup with a fallback for other values.
 */
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        internal static string z0qdk(RenraNia.Writer.DCFastInputMode mode)
        {
            // Only values 0 to 5 index z0ttj; negative or larger values go to z0hdk instead.
            if (mode >= 0 && (int)mode < 6)
            {
                return z0ttj[(int)mode];
            }

            return z0ZzZzkbj.z0hdk((int)mode);
        }
    }
}
