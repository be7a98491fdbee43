/*
 * Defines an attribute with no state whose one behavior is a ToString override that derives a
 * fixed numeric string from hard-coded integer constants.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [DebuggerNonUserCode]
    public class z0ZzZzpig : Attribute
    {
        [DebuggerHidden]
        public override string ToString()
        {
            int seed = 675572;
            string text = seed.ToString();
            int offset = 636888;
            offset += 9;
            offset -= seed;
            int counter = offset - seed;
            offset += seed;
            offset -= 9;
            // The paired adds and subtracts bring offset back to 636888, so seed becomes (675572 -
            // 636888) / 2 = 19342 and the method returns "19342".
            seed = (seed - offset) / 2;
            offset = offset - seed + counter;
            counter++;
            text = seed.ToString();
            string counterText = counter.ToString();
            // counter ends at -714246 here, so this branch is not taken and the result stays
            // "19342".
            if (counterText == text)
            {
                seed = counter;
            }
            return text;
        }
    }
}
