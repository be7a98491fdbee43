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
    public class z0ZzZzwfg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int value = 704139;
            int offset = 609081;
            // (704139 - 609081) / 2 gives 47529, so this returns "47529".
            value = (value - offset) / 2;
            return value.ToString();
        }
    }
}
