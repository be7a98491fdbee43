using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Where the caret goes after the user entered a value
    /// </summary>
    [ComVisible(true)]
    public enum DCFastInputMode
    {
        /// <summary>
        /// Default
        /// </summary>
        Default = 0,
        /// <summary>
        /// None
        /// </summary>
        None = 1,
        /// <summary>
        /// Auto
        /// </summary>
        Auto = 2,
        /// <summary>
        /// NoFastInput
        /// </summary>
        NoFastInput = 3,
        /// <summary>
        /// NextField
        /// </summary>
        NextField = 4,
        /// <summary>
        /// BeforeFieldBegin
        /// </summary>
        BeforeFieldBegin = 5,
        /// <summary>
        /// AfterFieldBegin
        /// </summary>
        AfterFieldBegin = 6,
        /// <summary>
        /// BeforeFieldEnd
        /// </summary>
        BeforeFieldEnd = 7,
        /// <summary>
        /// AfterFieldEnd
        /// </summary>
        AfterFieldEnd = 8
    }
}
