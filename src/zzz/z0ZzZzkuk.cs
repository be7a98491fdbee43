/*
 * Sets Locked on construction, returns an empty string from z0nz, and returns a fixed constant
 * from ToString.
 */
using System;

namespace zzz
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzkuk : z0ZzZzyyk
    {
        public override string ToString()
        {
            return z0ZzZzglf.z0pak;
        }

        public z0ZzZzkuk()
        {
            Locked = true;
        }

        public override string z0nz()
        {
            return string.Empty;
        }
    }
}
