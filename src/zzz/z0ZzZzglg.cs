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
    public class z0ZzZzglg : System.Attribute
    {
        [System.Diagnostics.DebuggerHidden()]
        public override System.String ToString()
        {
            System.Int32 ME = 1028086;
            System.String MT = ME.ToString();
            System.Int32 MC0 = 951730;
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
            System.String AF8 = I0.ToString();
            if (AF8 == MT)
            {
                ME = I0;
            }
            System.String AF9 = MT;
            return AF9;
        }

        public z0ZzZzglg()
        {
        }
    }
}
