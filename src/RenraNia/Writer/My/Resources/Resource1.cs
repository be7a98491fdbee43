using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.My.Resources
{
    /// <summary>
    /// Resource strings whose resource file is not in the code base. Each holds its own name,
    /// an opaque key that stays distinct and stable.
    /// </summary>
    [ComVisible(false)]
    internal static class Resource1
    {
        internal static string dlgFormatDesigner_CurrencyFormats
        {
            get { return "dlgFormatDesigner_CurrencyFormats"; }
        }

        internal static string dlgFormatDesigner_DateTimeFormats
        {
            get { return "dlgFormatDesigner_DateTimeFormats"; }
        }

        internal static string dlgFormatDesigner_YesOrFalse
        {
            get { return "dlgFormatDesigner_YesOrFalse"; }
        }

        internal static string MessageBoxTitle
        {
            get { return "MessageBoxTitle"; }
        }

        internal static string ClearErrorInfo
        {
            get { return "ClearErrorInfo"; }
        }
    }
}
