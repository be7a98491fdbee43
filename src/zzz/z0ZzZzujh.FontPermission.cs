namespace zzz
{
    internal partial class z0ZzZzujh
    {
        /// <summary>
        /// Whether a font of that name may be used: it may unless its name is among the names the
        /// document cannot carry (the style is not looked at).
        /// </summary>
        internal bool z0ldk(string fontName, bool bold, bool italic)
        {
            System.Collections.Generic.IList<string> names = z0ldk();
            return names == null || !names.Contains(fontName);
        }
    }
}
