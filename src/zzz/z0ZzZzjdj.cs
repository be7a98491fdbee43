using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 功能项。One entry of the feature table z0ZzZzwaj.z0zfk(): the licence level the feature
    /// needs, its name and whether it was used in this process.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal class z0ZzZzjdj
    {
        /// <summary>Licence level the feature needs (0 for an entry nothing filled).</summary>
        public int z0ldk = 0;
        /// <summary>Name of the feature; null for an entry nothing filled.</summary>
        public z0ZzZzznh z0kdk = null;
        /// <summary>Whether the feature was used since the last licence change.</summary>
        public bool z0zfk = false;
    }
}
