namespace zzz
{
    /// <summary>
    /// An RTF list override: the number paragraphs refer to, and the list it stands for.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzuuk
    {
        private int number;

        private int listId;

        private int overrideCount;

        /// <summary>The number paragraphs refer to.</summary>
        public int z0zfk()
        {
            return this.number;
        }

        public void z0kdk(int value)
        {
            this.number = value;
        }

        /// <summary>The id of the list.</summary>
        public int z0kdk()
        {
            return this.listId;
        }

        public void z0ldk(int value)
        {
            this.listId = value;
        }

        /// <summary>The number of level overrides.</summary>
        public int z0ldk()
        {
            return this.overrideCount;
        }

        public void z0zfk(int value)
        {
            this.overrideCount = value;
        }

        public override string ToString()
        {
            return this.number.ToString() + ":" + this.listId.ToString();
        }
    }
}
