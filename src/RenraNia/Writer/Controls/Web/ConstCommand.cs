using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// Names the server commands look up by reflection. Their text is hidden and not in the code
    /// base, so each holds its own qualified name, an opaque key that stays distinct and stable.
    /// </summary>
    [ComVisible(false)]
    internal static class ConstCommand
    {
        internal const string Delegate_OnReadContent = "ConstCommand.Delegate_OnReadContent";
    }
}
