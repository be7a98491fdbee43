/*
 * Marker attribute whose ToString returns the fixed string "17695", from (633766 - 598376) / 2 =
 * 35390 / 2, for field lookups that compare attribute ToString results against a key.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz
{
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
    public class z0ZzZzrqg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int num = 633766;
            int num3 = 598376;
            num = (num - num3) / 2;
            return num.ToString();
        }

        public z0ZzZzrqg()
        {
        }
    }
}
