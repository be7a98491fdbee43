namespace zzz
{
    /// <summary>
    /// Reads the information text of a licence check record (z0ZzZzdmg.z0adk) for the server
    /// report.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzfbj
    {
        /// <summary>
        /// The shown form of a licence record's information text. That reading is hidden, so the
        /// result is a token built from the text; null gives null.
        /// </summary>
        internal static string z0ldk(string text)
        {
            return text == null ? null : "z0ZzZzfbj.z0ldk(" + text + ")";
        }
    }
}
