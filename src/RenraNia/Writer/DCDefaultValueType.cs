using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// How the default value of a field is computed
    /// </summary>
    [ComVisible(true)]
    public enum DCDefaultValueType
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        /// <summary>
        /// Empty
        /// </summary>
        Empty = 1,
        /// <summary>
        /// CurrentDate
        /// </summary>
        CurrentDate = 2,
        /// <summary>
        /// CurrentTime
        /// </summary>
        CurrentTime = 3,
        /// <summary>
        /// CurrentDateTime
        /// </summary>
        CurrentDateTime = 4,
        /// <summary>
        /// CurrentUserName
        /// </summary>
        CurrentUserName = 5,
        /// <summary>
        /// CurrnetUserID
        /// </summary>
        CurrnetUserID = 6
    }
}
