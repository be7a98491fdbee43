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
    public class z0ZzZzefg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int value = 256897;
            int offset = 186805;
            // (256897 - 186805) / 2 gives 35046, so this returns "35046".
            value = (value - offset) / 2;
            return value.ToString();
        }
    }
}
