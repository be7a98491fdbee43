/*
 * Writes each item of a parameter collection through the writer, and turns a hot-key enum value
 * into text.
 */
namespace zzz
{
    using RenraNia.Writer;
    using RenraNia.Writer.Data;

    public static partial class z0ZzZzvmk
    {
        internal static void z0qdk(z0ZzZzzmk writer, RenraNia.Writer.Data.DocumentParameterCollection parameters)
        {
            // An empty collection writes nothing at all.
            if (!(parameters.Count > 0))
            {
                return;
            }
            int count = parameters.Count;
            for (int index = 0; index < count; index++)
            {
                // Each item is written between z0kdk(z0hsk) and z0gdk(), so these two calls must
                // stay paired.
                writer.z0kdk(z0hsk);
                z0qdk(writer, parameters[index]);
                writer.z0gdk();
            }
        }
        internal static string z0qdk(DCInsertRowDownUseHotKeys hotKeys)
        {
            // Values 0 to 2 are read from the z0cij table. Any other value, such as 5 or -1, goes
            // to z0ZzZzkbj.z0hdk instead.
            if ((int)hotKeys >= 0 && (int)hotKeys < 3)
            {
                return z0cij[(int)hotKeys];
            }
            else
            {
                return z0ZzZzkbj.z0hdk((int)hotKeys);
            }
        }
    }
}
