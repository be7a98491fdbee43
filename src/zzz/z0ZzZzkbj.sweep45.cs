namespace zzz
{
    internal static partial class z0ZzZzkbj
    {
        /// <summary>
        /// The text padded on the right with the fill character to the given width (a column of a
        /// plain-text table); a longer text comes back whole, null as the fill alone.
        /// </summary>
        public static string z0hdk(string text, int width, char fill)
        {
            return (text ?? string.Empty).PadRight(width < 0 ? 0 : width, fill);
        }
    }
}
