namespace zzz
{
    /// <summary>
    /// One RTF token as the RTF reader z0ZzZzkyk reads it: its kind, its word or text, and its
    /// numeric parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzhyk
    {
        private readonly z0ZzZzgyk type;
        private readonly string keyword;
        private readonly bool hasParameter;
        private readonly int parameter;

        public z0ZzZzhyk(z0ZzZzgyk type, string keyword, bool hasParameter, int parameter)
        {
            this.type = type;
            this.keyword = keyword;
            this.hasParameter = hasParameter;
            this.parameter = parameter;
        }

        /// <summary>The kind of the token.</summary>
        public z0ZzZzgyk z0idk() { return this.type; }

        /// <summary>The kind of the token as its number.</summary>
        public int z0ldk() { return (int)this.type; }

        /// <summary>The control word or symbol; the text of a text token.</summary>
        public string z0jdk() { return this.keyword; }

        /// <summary>Whether the control word carries a numeric parameter.</summary>
        public bool z0hdk() { return this.hasParameter; }

        /// <summary>The numeric parameter (the byte of \'hh).</summary>
        public int z0zfk() { return this.parameter; }

        /// <summary>Whether the token is text.</summary>
        public bool z0kdk() { return this.type == z0ZzZzgyk.Text; }

        public override string ToString()
        {
            return this.type + ":" + this.keyword + (this.hasParameter ? this.parameter.ToString() : string.Empty);
        }
    }
}
