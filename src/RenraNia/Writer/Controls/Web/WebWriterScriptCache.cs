using System.Collections.Generic;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// Shortened scripts by their original text, kept until the script command clears them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class WebWriterScriptCache
    {
        private static readonly Dictionary<string, string> _Items = new Dictionary<string, string>();

        /// <summary>
        /// The shortened text of a script, or null when it is not in the cache.
        /// </summary>
        public static string Get(string script)
        {
            lock (_Items)
            {
                string result;
                return _Items.TryGetValue(script, out result) ? result : null;
            }
        }

        /// <summary>
        /// Keeps the shortened text of a script.
        /// </summary>
        public static void Set(string script, string zipped)
        {
            lock (_Items)
            {
                _Items[script] = zipped;
            }
        }

        /// <summary>
        /// Drops every kept script.
        /// </summary>
        public static void Clear()
        {
            lock (_Items)
            {
                _Items.Clear();
            }
        }
    }
}
