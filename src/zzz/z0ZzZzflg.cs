/*
 * Defines an attribute class whose ToString returns a fixed numeric string derived from two
 * integer constants; the constructor does nothing.
 */
using System;

using System.ComponentModel;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerNonUserCode()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZzflg : System.Attribute
    {
        [System.Diagnostics.DebuggerHidden()]
        public override System.String ToString()
        {
            System.Int32 ME = 105678;
            System.String MT = ME.ToString();
            System.Int32 MC0 = 16354;
            MC0 += 9;
            MC0 -= ME;
            System.Int32 I0 = MC0 - ME;
            MC0 += ME;
            MC0 -= 9;
            // MC0 is back at its starting constant, so ME becomes half of (ME's start minus MC0's
            // start), truncated toward zero. That is the text returned below.
            ME = (ME - MC0) / 2;
            MC0 = MC0 - ME + I0;
            I0++;
            MT = ME.ToString();
            System.String AFA = I0.ToString();
            if (AFA == MT)
            {
                ME = I0;
            }
            System.String AFB = MT;
            return AFB;
        }

        public z0ZzZzflg()
        {
        }
    }
}
