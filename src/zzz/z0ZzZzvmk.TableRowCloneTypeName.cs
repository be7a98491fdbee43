/*
 * Turns a TableRowCloneType value into a string, taken from a table for values 0 to 2.
 */
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        internal static string z0qdk(RenraNia.Writer.Dom.TableRowCloneType p0)
        {
            if ((int)p0 >= 0 && (int)p0 < 3)
            {
                return z0djj[(int)p0];
            }
            else
            {
                // Negative or larger values skip the table and go to z0hdk as plain integers.
                return z0ZzZzkbj.z0hdk((int)p0);
            }
        }
    }
}
