// Stands in for the reply of the online registration server that z0ZzZzsoj asks (z0ldk(string)), which
// cannot be had here: no reply is taken as valid, so the copy stays unregistered.
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzaoj
    {
        /// <summary>
        /// Reads the server's reply; always false, as no registration server answers.
        /// </summary>
        /// <param name="data">the reply's bytes</param>
        public bool z0zfk(byte[] data)
        {
            return false;
        }
    }
}
