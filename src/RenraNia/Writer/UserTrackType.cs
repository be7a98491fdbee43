using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Kind of a user track record.
    /// </summary>
    [ComVisible(false)]
    public enum UserTrackType
    {
        /// <summary>
        /// Normal.
        /// </summary>
        Normal,
        /// <summary>
        /// Create.
        /// </summary>
        Create,
        /// <summary>
        /// Comment.
        /// </summary>
        Comment
    }
}
