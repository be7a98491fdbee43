/*
 * An attribute type whose ToString produces the decimal text of a number derived from fixed
 * constants, which the field lookups match against their key.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzwtg : Attribute
    {
        [DebuggerHidden()]
        public override string ToString()
        {
            int value = 0, offset = 0, next = 0;
            string text = null;
            int selector = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (selector)
                {
                    case 0:
                    case 3:
                    case 4:
                        // The 9 that the default case leaves on offset is removed here; on a first
                        // pass with all zeros, offset becomes -9, value becomes 4 after truncating
                        // division, and text is "4".
                        offset -= 9;
                        value = (value - offset) / 2;
                        offset = offset - value + next;
                        next++;
                        text = value.ToString();
                        selector = z0ZzZzmvg.z0pgj;
                        break;
                    case 1:
                    case 5:
                        // Selectors 1 and 5 end the method with the current text; if the first
                        // selector is 1 or 5, text is still null and so is the result.
                        string nextText = next.ToString();
                        if (nextText == text)
                        {
                            value = next;
                        }
                        return text;
                    default:
                        value = 775709;
                        text = value.ToString();
                        offset = 676107;
                        offset += 9;
                        offset -= value;
                        next = offset - value;
                        offset += value;
                        selector = z0ZzZzmvg.z0owj;
                        break;
                }
            }
        }
    }
}
