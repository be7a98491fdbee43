using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// A true/false setting that may also be left to its default
    /// </summary>
    [ComVisible(true)]
    public enum DCBooleanValueHasDefault
    {
        /// <summary>
        /// True
        /// </summary>
        True = 0,
        /// <summary>
        /// False
        /// </summary>
        False = 1,
        /// <summary>
        /// Default
        /// </summary>
        Default = 2,
        /// <summary>
        /// None
        /// </summary>
        None = 3
    }
}
