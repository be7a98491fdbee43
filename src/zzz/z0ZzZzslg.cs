/*
 * Defines an attribute class whose ToString returns a fixed numeric string derived from two
 * integer constants; the constructor does nothing.
 */
using System;

using System.ComponentModel;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzslg : System.Attribute
    {
        [System.Diagnostics.DebuggerHidden()]
        public override System.String ToString()
        {
            System.Int32 ME = 710298;
            System.String MT = ME.ToString();
            System.Int32 MC0 = 645414;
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
            System.String AFE = I0.ToString();
            if (AFE == MT)
            {
                ME = I0;
            }
            System.String AFF = MT;
            return AFF;
        }

        public z0ZzZzslg()
        {
        }
    }
}
