using System;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// How an element is signed
    /// </summary>
    [ComVisible(true)]
    public enum DCCASignMode
    {
        /// <summary>
        /// Default
        /// </summary>
        Default = 0,
        /// <summary>
        /// Normal
        /// </summary>
        Normal = 1,
        /// <summary>
        /// SignHand
        /// </summary>
        SignHand = 2
    }
}
