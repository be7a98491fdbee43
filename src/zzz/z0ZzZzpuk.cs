namespace zzz
{
    /// <summary>
    /// One level of an RTF list: number format, start value, level text and the positions of
    /// the level numbers in it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzpuk
    {
        private int numberFormat;

        private int startAt = 1;

        private int follow;

        private int justification;

        private string levelText;

        private string levelNumbers;

        private string fontName;

        /// <summary>The number format.</summary>
        public z0ZzZzztk z0fdk()
        {
            return (z0ZzZzztk)this.numberFormat;
        }

        /// <summary>Sets the number format by its RTF code.</summary>
        public void z0jdk(int value)
        {
            this.numberFormat = value;
        }

        /// <summary>The start value.</summary>
        public int z0jdk()
        {
            return this.startAt;
        }

        public void z0zfk(int value)
        {
            this.startAt = value;
        }

        /// <summary>What follows the number: 0 a tab, 1 a space, 2 nothing.</summary>
        public int z0hdk()
        {
            return this.follow;
        }

        /// <summary>The number's alignment: 0 left, 1 centre, 2 right.</summary>
        public int z0kdk()
        {
            return this.justification;
        }

        /// <summary>The level text.</summary>
        public string z0ldk()
        {
            return this.levelText;
        }

        public void z0kdk(string value)
        {
            this.levelText = value;
        }

        /// <summary>The positions of the level numbers in the level text.</summary>
        public string z0gdk()
        {
            return this.levelNumbers;
        }

        public void z0ldk(string value)
        {
            this.levelNumbers = value;
        }

        /// <summary>Sets what follows the number: 0 a tab, 1 a space, 2 nothing.</summary>
        public void z0ldk(int value)
        {
            this.follow = value;
        }

        /// <summary>Sets the number's alignment: 0 left, 1 centre, 2 right.</summary>
        public void z0kdk(int value)
        {
            this.justification = value;
        }

        /// <summary>Sets the name of the font the level's number or bullet is in.</summary>
        public void z0zfk(string value)
        {
            this.fontName = value;
        }

        public override string ToString()
        {
            return this.numberFormat.ToString() + ":" + this.startAt.ToString() + ":" + this.levelText;
        }
    }
}
