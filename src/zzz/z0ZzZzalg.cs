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
    public class z0ZzZzalg : System.Attribute
    {
        [System.Diagnostics.DebuggerHidden()]
        public override System.String ToString()
        {
            System.Int32 ME;
            int MC0 = 1292435;
            System.String MT = MC0.ToString();
            ME = 1228709;
            ME += 9;
            ME -= MC0;
            System.Int32 I0 = ME - MC0;
            ME += MC0;
            ME -= 9;
            // The add and subtract steps above return ME to its starting constant, so MC0 becomes
            // half of (MC0's start minus ME's start), truncated toward zero. MT is made from this
            // value and returned.
            MC0 = (MC0 - ME) / 2;
            ME = ME - MC0 + I0;
            I0++;
            MT = MC0.ToString();
            System.String AF10 = I0.ToString();
            if (AF10 == MT)
            {
                MC0 = I0;
            }
            System.String AF11 = MT;
            return AF11;
        }

        public z0ZzZzalg()
        {
        }
    }
}
