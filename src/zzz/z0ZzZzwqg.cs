/*
 * Marker attribute whose ToString returns the fixed string "31936", from (1105766 - 1041894) / 2 =
 * 63872 / 2, for field lookups that compare attribute ToString results against a key.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false), DebuggerNonUserCode]
    public class z0ZzZzwqg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int num = 1105766;
            int num3 = 1041894;
            num = (num - num3) / 2;
            return num.ToString();
        }

        public z0ZzZzwqg()
        {
        }
    }
}
