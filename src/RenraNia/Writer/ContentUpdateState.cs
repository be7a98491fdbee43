using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Whether and how linked content is updated from its source
    /// </summary>
    [ComVisible(true)]
    public enum ContentUpdateState
    {
        /// <summary>
        /// Normal
        /// </summary>
        Normal = 0,
        /// <summary>
        /// AutoUpdate
        /// </summary>
        AutoUpdate = 1,
        /// <summary>
        /// UpdateOne
        /// </summary>
        UpdateOne = 2,
        /// <summary>
        /// Updated
        /// </summary>
        Updated = 3
    }
}
