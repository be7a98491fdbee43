/*
 * Marker attribute whose ToString returns the fixed string "40325", from (45217 - (-35433)) / 2 =
 * 80650 / 2, for field lookups that compare attribute ToString results against a key.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz
{
    [ComVisible(false), DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzyqg : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int num = 45217;
            int num3 = -35433;
            num = (num - num3) / 2;
            return num.ToString();
        }

        public z0ZzZzyqg()
        {
        }
    }
}
