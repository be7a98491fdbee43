namespace zzz
{
    /// <summary>
    /// One record of a font's naming table (TrueTypeFonts.NameTable.z0qdk): its name id (1 the
    /// family name, 2 the subfamily, 4 the full name ...) and its text.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzyrh
    {
        private readonly int nameId;

        private readonly string text;

        internal z0ZzZzyrh(int nameId, string text)
        {
            this.nameId = nameId;
            this.text = text;
        }

        /// <summary>The name id.</summary>
        internal int z0hdk()
        {
            return this.nameId;
        }

        /// <summary>The text; null when its platform and encoding could not be decoded.</summary>
        internal string z0jdk()
        {
            return this.text;
        }
    }
}
