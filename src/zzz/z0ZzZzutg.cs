/*
 * An attribute type whose ToString reduces fixed constants to one number and returns its decimal
 * text, which the field lookups compare with their key.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzutg : Attribute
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
                        // C# integer division truncates toward zero; when value and next give
                        // different text the method returns at once, and only equal text goes on
                        // through selector z0pgj.
                        value = (value - offset) / 2;
                        offset = offset - value + next;
                        next++;
                        text = value.ToString();
                        string nextText = next.ToString();
                        if (nextText != text)
                        {
                            return text;
                        }
                        selector = z0ZzZzmvg.z0pgj;
                        break;
                    case 1:
                    case 5:
                        value = next;
                        return text;
                    default:
                        // Selectors without their own case load the constants here; offset rises
                        // by 9 and value and falls by both again, ending at its constant, while
                        // next keeps the in-between figure minus value.
                        value = 792010;
                        text = value.ToString();
                        offset = 704066;
                        offset += 9;
                        offset -= value;
                        next = offset - value;
                        offset += value;
                        offset -= 9;
                        selector = z0ZzZzmvg.z0owj;
                        break;
                }
            }
        }
    }
}
