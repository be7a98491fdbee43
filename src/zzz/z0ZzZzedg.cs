/*
 * Marker attribute for fields whose ToString always yields the fixed string "47607", which lookup
 * helpers compare with their own derived key.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz;

[DebuggerNonUserCode]
[ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
public class z0ZzZzedg : Attribute
{
    [DebuggerHidden]
    public override string ToString()
    {
        int num = 981459;
        string text = num.ToString();
        int num2 = 886245;
        num2 += 9;
        num2 -= num;
        int num3 = num2 - num;
        num2 += num;
        num2 -= 9;
        // num2 is back at 886245 here, so num becomes (981459 - 886245) / 2 = 47607.
        num = (num - num2) / 2;
        num2 = num2 - num + num3;
        num3++;
        text = num.ToString();
        if (num3.ToString() == text)
        {
            num = num3;
        }
        return text;
    }
}
