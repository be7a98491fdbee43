/*
 * An attribute type whose ToString computes one number from fixed constants and returns it as
 * decimal text, the form the field lookups compare with their key.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzytg : Attribute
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
                    case 2:
                    case 3:
                        // Selectors 1 to 3 do all the arithmetic in one pass: offset ends at its
                        // own constant after the paired adjustments cancel, and value becomes half
                        // of value minus offset, truncated toward zero.
                        value = 918863;
                        text = value.ToString();
                        offset = 860167;
                        offset += 9;
                        offset -= value;
                        next = offset - value;
                        offset += value;
                        offset -= 9;
                        value = (value - offset) / 2;
                        selector = z0ZzZzmvg.z0vwj;
                        break;
                    default:
                        // Any other selector returns from here; reached first, with everything 0,
                        // the text is "0".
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
