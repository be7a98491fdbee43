namespace zzz
{
    /// <summary>
    /// The 32-bit FNV-1a hash of a string, as the reader's attribute-name dispatch narrows names
    /// by hash before it compares them in full.
    /// </summary>
    internal static class z0ZzZzffj
    {
        /// <summary>
        /// FNV-1a over the UTF-16 code units of the text; a null text hashes to the offset basis.
        /// </summary>
        internal static uint z0zfk(string text)
        {
            uint hash = 2166136261U;
            if (text != null)
            {
                for (int i = 0; i < text.Length; i++)
                {
                    hash = (text[i] ^ hash) * 16777619U;
                }
            }
            return hash;
        }
    }
}
