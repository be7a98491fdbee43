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
    public class z0ZzZzrlg : System.Attribute
    {
        [System.Diagnostics.DebuggerHidden()]
        public override System.String ToString()
        {
            System.Int32 ME = 829447;
            System.String MT = ME.ToString();
            System.Int32 MC0 = 801629;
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
            System.String AF12 = I0.ToString();
            if (AF12 == MT)
            {
                ME = I0;
            }
            System.String AF13 = MT;
            return AF13;
        }

        public z0ZzZzrlg()
        {
        }
    }
}
