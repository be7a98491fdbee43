/*
 * Turns a table alignment value into a string through a four-entry lookup, with a fallback for
 * other values, and consumes an XML end element while returning a list unchanged.
 */
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        internal static string z0qdk(global::RenraNia.Writer.Dom.DCTableAlignment alignment)
        {
            // Only values 0 through 3 index the array; negative or larger values go to the
            // fallback.
            if ((int)(alignment) >= 0 & (int)(alignment) < 4)
            {
                return z0kzk[(int)(alignment)];
            }
            else return z0ZzZzkbj.z0hdk((int)(alignment));
        }
        internal static global::System.Collections.Generic.List<string> z0jdk(z0ZzZzxmk source, global::System.Collections.Generic.List<string> list)
        {
            global::System.Xml.XmlReader reader = source.z0jdk();
            // XmlReader throws if the current node is not an end tag.
            reader.ReadEndElement();
            return list;
        }
    }
}
