/*
 * Marker attribute whose ToString returns the fixed string "40071", from (317511 - 237369) / 2 =
 * 80142 / 2, for field lookups that compare attribute ToString results against a key.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz
{
    [DebuggerNonUserCode, ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZziqg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int num = 317511;
            int num3 = 237369;
            num = (num - num3) / 2;
            return num.ToString();
        }

        public z0ZzZziqg()
        {
        }
    }
}
