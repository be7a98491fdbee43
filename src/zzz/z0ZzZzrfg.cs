/*
 * An attribute whose ToString returns a fixed number, so a field can be tagged and then found by
 * comparing that text.
 */
namespace zzz
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [DebuggerNonUserCode]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzrfg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int value = 1118270;
            int offset = 1047886;
            // (1118270 - 1047886) / 2 gives 35192, so this returns "35192".
            value = (value - offset) / 2;
            return value.ToString();
        }
    }
}
