namespace zzz
{
    using System.IO;
    using System.Text;
    using RenraNia.RTF;

    /// <summary>
    /// Reads RTF token by token for the RTF model reader z0ZzZztyk, on the RTF tokenizer
    /// RenraNia.RTF.RtfReader: the group depth, the current and the previous token, one token of
    /// look-ahead, \* control words as extension words, and the characters to skip after a
    /// Unicode escape.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzkyk
    {
        /// <summary>
        /// The characters still to skip after a Unicode escape (its ANSI stand-ins).
        /// </summary>
        internal class UnicodeSkip
        {
            private int count = 1;
            private int pending;

            /// <summary>How many stand-in characters follow a Unicode escape.</summary>
            public int z0zfk() { return this.count; }

            /// <summary>Sets how many stand-in characters are still to skip.</summary>
            public void z0zfk(int value) { this.pending = value; }

            /// <summary>Whether the next stand-in is kept; false (and counted) while one is to skip.</summary>
            public bool z0jdk()
            {
                if (this.pending > 0)
                {
                    this.pending--;
                    return false;
                }
                return true;
            }
        }

        private readonly TextReader textReader;
        private readonly RtfReader reader;
        private readonly UnicodeSkip unicodeSkip = new UnicodeSkip();
        private z0ZzZzhyk current;
        private z0ZzZzhyk previous;
        private z0ZzZzhyk next;
        private int level;
        private int nextLevel;

        /// <summary>
        /// Set by the font-table reader when an entry's index word is read; the reader keeps it
        /// for its caller.
        /// </summary>
        public bool z0jsk;

        public z0ZzZzkyk(TextReader reader)
        {
            this.textReader = reader;
            this.reader = new RtfReader(reader);
        }

        public z0ZzZzkyk(Stream stream)
            : this(new StreamReader(stream, Encoding.ASCII))
        {
        }

        /// <summary>The text the tokens are read from.</summary>
        public TextReader z0fdk() { return this.textReader; }

        /// <summary>The Unicode stand-in state.</summary>
        public UnicodeSkip z0odk() { return this.unicodeSkip; }

        /// <summary>The token read before the current one.</summary>
        public z0ZzZzhyk z0adk() { return this.previous; }

        /// <summary>The current token.</summary>
        public z0ZzZzhyk z0tdk_caldavel20250110151206() { return this.current; }

        /// <summary>The current token.</summary>
        public z0ZzZzhyk z0tdk_jiejie20250110151206() { return this.current; }

        /// <summary>The kind of the current token (None before the first, Eof after the last).</summary>
        public z0ZzZzgyk z0idk() { return this.current == null ? z0ZzZzgyk.None : this.current.z0idk(); }

        /// <summary>The current control word, or the current text.</summary>
        public string z0sdk() { return this.current == null ? null : this.current.z0jdk(); }

        /// <summary>The current token's parameter.</summary>
        public int z0jdk() { return this.current == null ? 0 : this.current.z0zfk(); }

        /// <summary>Whether the current token has a parameter.</summary>
        public bool z0wdk() { return this.current != null && this.current.z0hdk(); }

        /// <summary>
        /// The group depth: after an opening brace the depth of the group it opens, after a
        /// closing brace the depth outside it.
        /// </summary>
        public int z0hdk() { return this.level; }

        /// <summary>The kind of the next token, without reading it.</summary>
        public z0ZzZzgyk z0ydk()
        {
            if (this.next == null)
            {
                this.nextLevel = this.level;
                this.next = this.ReadToken(ref this.nextLevel);
            }
            return this.next == null ? z0ZzZzgyk.Eof : this.next.z0idk();
        }

        /// <summary>
        /// Reads the next token; null at the end of the input.
        /// </summary>
        public z0ZzZzhyk z0kdk()
        {
            this.previous = this.current;
            if (this.next != null)
            {
                this.current = this.next;
                this.level = this.nextLevel;
                this.next = null;
            }
            else
            {
                this.current = this.ReadToken(ref this.level);
            }
            if (this.current == null)
            {
                this.current = new z0ZzZzhyk(z0ZzZzgyk.Eof, null, false, 0);
                return null;
            }
            return this.current;
        }

        /// <summary>
        /// Reads to the end of the current group, the closing brace included.
        /// </summary>
        public void z0edk()
        {
            int start = this.level;
            while (this.z0kdk() != null)
            {
                if (this.z0idk() == z0ZzZzgyk.GroupEnd && this.level < start)
                {
                    break;
                }
            }
        }

        private z0ZzZzhyk ReadToken(ref int depth)
        {
            if (!this.reader.ReadToken())
            {
                return null;
            }
            switch (this.reader.TokenType)
            {
                case RtfTokenType.GroupStart:
                    depth++;
                    return new z0ZzZzhyk(z0ZzZzgyk.GroupStart, null, false, 0);
                case RtfTokenType.GroupEnd:
                    depth--;
                    return new z0ZzZzhyk(z0ZzZzgyk.GroupEnd, null, false, 0);
                case RtfTokenType.Keyword:
                    return new z0ZzZzhyk(z0ZzZzgyk.Keyword, this.reader.Keyword, this.reader.HasParameter, this.reader.Parameter);
                case RtfTokenType.Control:
                    if (this.reader.Keyword == "*")
                    {
                        // \* marks the control word after it as an extension word.
                        if (!this.reader.ReadToken())
                        {
                            return null;
                        }
                        if (this.reader.TokenType == RtfTokenType.Keyword)
                        {
                            return new z0ZzZzhyk(z0ZzZzgyk.ExtKeyword, this.reader.Keyword, this.reader.HasParameter, this.reader.Parameter);
                        }
                        return this.ReadTokenAfter(ref depth);
                    }
                    return new z0ZzZzhyk(z0ZzZzgyk.Control, this.reader.Keyword, this.reader.HasParameter, this.reader.Parameter);
                case RtfTokenType.Text:
                    return new z0ZzZzhyk(z0ZzZzgyk.Text, this.reader.Keyword, false, 0);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The token the tokenizer stands on, as read (after a \* that no control word follows).
        /// </summary>
        private z0ZzZzhyk ReadTokenAfter(ref int depth)
        {
            switch (this.reader.TokenType)
            {
                case RtfTokenType.GroupStart:
                    depth++;
                    return new z0ZzZzhyk(z0ZzZzgyk.GroupStart, null, false, 0);
                case RtfTokenType.GroupEnd:
                    depth--;
                    return new z0ZzZzhyk(z0ZzZzgyk.GroupEnd, null, false, 0);
                case RtfTokenType.Control:
                    return new z0ZzZzhyk(z0ZzZzgyk.Control, this.reader.Keyword, this.reader.HasParameter, this.reader.Parameter);
                case RtfTokenType.Text:
                    return new z0ZzZzhyk(z0ZzZzgyk.Text, this.reader.Keyword, false, 0);
                default:
                    return null;
            }
        }
    }
}
