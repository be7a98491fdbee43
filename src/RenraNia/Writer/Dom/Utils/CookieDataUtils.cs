using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom.Utils
{
    /// <summary>
    /// Markers of the client option data kept in cookies and posts. Their text is hidden and not
    /// in the code base, so each holds its own qualified name, an opaque key that stays distinct
    /// and stable.
    /// </summary>
    [ComVisible(false)]
    internal static class CookieDataUtils
    {
        /// <summary>
        /// Sent by the client in place of option data when it has none.
        /// </summary>
        internal const string NullOptionsString = "CookieDataUtils.NullOptionsString";
    }
}
