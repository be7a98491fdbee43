/*
 * Marker attribute whose ToString returns the fixed string "30698", from (972151 - 910755) / 2 =
 * 61396 / 2, for field lookups that compare attribute ToString results against a key.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, ComVisible(false)]
    public class z0ZzZzeqg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int num = 972151;
            int num3 = 910755;
            num = (num - num3) / 2;
            return num.ToString();
        }

        public z0ZzZzeqg()
        {
        }
    }
}
