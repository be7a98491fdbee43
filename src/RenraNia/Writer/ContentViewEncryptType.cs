using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// How a value is shown encrypted
    /// </summary>
    [ComVisible(true)]
    public enum ContentViewEncryptType
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        /// <summary>
        /// Partial
        /// </summary>
        Partial = 1,
        /// <summary>
        /// Both
        /// </summary>
        Both = 2,
        /// <summary>
        /// NoEncrypt
        /// </summary>
        NoEncrypt = 3
    }
}
