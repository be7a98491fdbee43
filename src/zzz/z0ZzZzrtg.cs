/*
 * An attribute type whose ToString works a number out of fixed constants and returns its decimal
 * text for the field lookups to compare with their key.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzrtg : Attribute
    {
        [DebuggerHidden()]
        public override string ToString()
        {
            int value = 0, offset = 0, next = 0;
            string text = null;
            bool matches = false;
            int selector = z0ZzZzmvg.z0auk;
            while (true)
            {
                switch (selector)
                {
                    case 0:
                    case 4:
                        // Integer division truncates toward zero; matches records whether next and
                        // value have the same decimal text, and the decision is left to case 5.
                        value = (value - offset) / 2;
                        offset = offset - value + next;
                        next++;
                        text = value.ToString();
                        string nextText = next.ToString();
                        matches = ( nextText == text );
                        selector = z0ZzZzmvg.z0pgj;
                        break;
                    case 5:
                        if (matches)
                        {
                            value = next;
                        }
                        return text;
                    default:
                        // Runs for every selector other than 0, 4 and 5 and reloads the constants,
                        // so reaching it again restarts the computation.
                        value = 193370;
                        text = value.ToString();
                        offset = 170678;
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
