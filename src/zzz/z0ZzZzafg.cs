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
    public class z0ZzZzafg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int value = 140666;
            int offset = 79652;
            // (140666 - 79652) / 2 gives 30507, so this returns "30507".
            value = (value - offset) / 2;
            return value.ToString();
        }
    }
}
