/*
 * Defines an attribute class whose ToString returns a fixed numeric string derived from two
 * integer constants; the constructor does nothing.
 */
using System;

using System.ComponentModel;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class z0ZzZzdlg : System.Attribute
    {
        [System.Diagnostics.DebuggerHidden()]
        public override System.String ToString()
        {
            System.Int32 ME = 354541;
            System.String MT = ME.ToString();
            System.Int32 MC0 = 299547;
            MC0 += 9;
            MC0 -= ME;
            System.Int32 I0 = MC0 - ME;
            MC0 += ME;
            MC0 -= 9;
            // MC0 has returned to its starting constant by this point, so ME becomes half of (ME's
            // start minus MC0's start), truncated toward zero. That is the text returned.
            ME = (ME - MC0) / 2;
            MC0 = MC0 - ME + I0;
            I0++;
            MT = ME.ToString();
            System.String AFC = I0.ToString();
            if (AFC == MT)
            {
                ME = I0;
            }
            System.String AFD = MT;
            return AFD;
        }

        public z0ZzZzdlg()
        {
        }
    }
}
