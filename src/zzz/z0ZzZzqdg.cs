using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace zzz;

[DebuggerNonUserCode]
[ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
public class z0ZzZzqdg : Attribute
{
    [DebuggerHidden]
    public override string ToString()
    {
        int num = 737233;
        string text = num.ToString();
        int num2 = 716949;
        num2 += 9;
        num2 -= num;
        int num3 = num2 - num;
        num2 += num;
        num2 -= 9;
        // The +9/-num and +num/-9 steps cancel, leaving num2 at 716949, so the tag is (737233 −
        // 716949) / 2 = "10142".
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
