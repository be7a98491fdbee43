namespace zzz
{
    /// <summary>
    /// A wrap segment: its text and the number of spaces before it.
    /// </summary>
    internal class z0ZzZzekh
    {
        private readonly string text;
        private readonly int spaceCount;

        internal z0ZzZzekh(string text, int spaceCount)
        {
            this.text = text ?? string.Empty;
            this.spaceCount = spaceCount;
        }

        /// <summary>
        /// The text without the spaces before it, as a new line starts with it.
        /// </summary>
        internal string z0zfk()
        {
            return text;
        }

        /// <summary>
        /// Number of spaces before the text.
        /// </summary>
        internal int z0ldk()
        {
            return spaceCount;
        }

        /// <summary>
        /// The spaces and the text, as the segment continues a line.
        /// </summary>
        internal string z0kdk()
        {
            return new string(' ', spaceCount) + text;
        }

        /// <summary>
        /// True when the text ends with an opening bracket, which stays with what follows it.
        /// </summary>
        internal bool z0jdk()
        {
            return text.Length > 0 && (text[text.Length - 1] == '(' || text[text.Length - 1] == '[');
        }
    }
}
