/*
 * Marker attribute whose ToString returns the fixed string "15348", from (142232 - 111536) / 2 =
 * 30696 / 2, for field lookups that compare attribute ToString results against a key.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz
{
    [DebuggerNonUserCode, ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzaqg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int num = 142232;
            int num3 = 111536;
            num = (num - num3) / 2;
            return num.ToString();
        }

        public z0ZzZzaqg()
        {
        }
    }
}
