/*
 * An attribute type whose ToString computes a number from fixed constants and returns it as
 * decimal text, for the field lookups to compare with their key.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzttg : Attribute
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
                    case 1:
                    case 4:
                        // The default case leaves offset 9 higher and this line takes the 9 off;
                        // if this case runs first, on zeros, offset becomes -9, value 9 / 2 = 4
                        // after truncation, next 1, and text "4".
                        offset -= 9;
                        value = (value - offset) / 2;
                        offset = offset - value + next;
                        next++;
                        text = value.ToString();
                        selector = z0ZzZzmvg.z0pgj;
                        break;
                    case 5:
                        // Equal texts would mean next equals value; either way the method returns
                        // text.
                        string nextText = next.ToString();
                        if (nextText == text)
                        {
                            value = next;
                        }
                        return text;
                    default:
                        value = 815318;
                        text = value.ToString();
                        offset = 716284;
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
