using System;

namespace zzz
{
    /// <summary>
    /// Storage scope of a property or class marked with z0ZzZzgmj: how the value is kept when the
    /// object is stored.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum z0ZzZzfmj
    {
        /// <summary>
        /// Kept as an attribute string.
        /// </summary>
        String = 0,
        /// <summary>
        /// Kept as element text.
        /// </summary>
        Text = 1,
        /// <summary>
        /// Kept as a bookmark.
        /// </summary>
        Bookmark = 2
    }
}
