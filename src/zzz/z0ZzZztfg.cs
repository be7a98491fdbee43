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
    public class z0ZzZztfg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int value = 952092;
            int offset = 863474;
            // (952092 - 863474) / 2 gives 44309, so this returns "44309".
            value = (value - offset) / 2;
            return value.ToString();
        }
    }
}
