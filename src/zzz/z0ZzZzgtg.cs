/*
 * Turns fixed constants into a single number and returns it as decimal text, for the field lookups
 * in this namespace to match against their key.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzgtg : Attribute
    {
        [DebuggerHidden()]
        public override string ToString()
        {
            int value = 0, offset = 0, next = 0;
            string text = null;
            int selector = z0ZzZzmvg.z0cpk;
            while (true)
            {
                switch (selector)
                {
                    case 1:
                    case 3:
                        // Only selectors 1 and 3 load the constants; offset gains 9, loses value,
                        // is copied less value again into next, then regains value and loses 9,
                        // ending at its constant, and value becomes half of value minus offset,
                        // truncated toward zero.
                        value = 1154118;
                        text = value.ToString();
                        offset = 1094906;
                        offset += 9;
                        offset -= value;
                        next = offset - value;
                        offset += value;
                        offset -= 9;
                        value = (value - offset) / 2;
                        selector = z0ZzZzmvg.z0vwj;
                        break;
                    default:
                        // Any other selector lands here; on a first pass with all zeros the result
                        // is "0".
                        offset = offset - value + next;
                        next++;
                        text = value.ToString();
                        string nextText = next.ToString();
                        if (nextText == text)
                        {
                            value = next;
                        }
                        return text;
                }
            }
        }
    }
}
