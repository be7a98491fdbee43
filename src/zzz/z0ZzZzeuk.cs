namespace zzz
{
    /// <summary>
    /// One font of an RTF font table: its number, name and character set.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzeuk
    {
        private readonly int index;

        private readonly string name;

        /// <summary>
        /// The character set; 1 is the default one, which the writer leaves out.
        /// </summary>
        private int charset = 1;

        private bool nil;

        public z0ZzZzeuk(int index, string name)
        {
            this.index = index;
            this.name = name;
        }

        /// <summary>The font number.</summary>
        public int z0gdk()
        {
            return this.index;
        }

        /// <summary>The font name.</summary>
        public string z0jdk()
        {
            return this.name;
        }

        /// <summary>The character set.</summary>
        public int z0zfk()
        {
            return this.charset;
        }

        public void z0zfk(int value)
        {
            this.charset = value;
        }

        /// <summary>Whether the table marks the font as one it has no data for.</summary>
        public void z0zfk(bool value)
        {
            this.nil = value;
        }

        public override string ToString()
        {
            return this.index.ToString() + ":" + this.name + (this.nil ? " (nil)" : string.Empty);
        }
    }
}
