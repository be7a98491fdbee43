using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Result of validating an element's value.
    /// </summary>
    [ComVisible(false)]
    public enum ElementValidatingState
    {
        /// <summary>
        /// Success.
        /// </summary>
        Success,
        /// <summary>
        /// Pass.
        /// </summary>
        Pass,
        /// <summary>
        /// Fail.
        /// </summary>
        Fail
    }
}
