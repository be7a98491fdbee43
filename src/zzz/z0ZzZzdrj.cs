using System;

namespace zzz
{
    /// <summary>
    /// Editable state of a container as last found by the editable-dependency check.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum z0ZzZzdrj
    {
        /// <summary>
        /// Not checked yet.
        /// </summary>
        None = 0,
        /// <summary>
        /// Editable.
        /// </summary>
        Editable = 1,
        /// <summary>
        /// Read-only.
        /// </summary>
        Readonly = 2,
        /// <summary>
        /// Read-only now; checked again when what it depends on changes.
        /// </summary>
        ReadonlyCanDetectAgain = 3
    }
}
