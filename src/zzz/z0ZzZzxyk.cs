/*
 * Sets Locked on construction, returns Environment.NewLine from z0nz, and returns a fixed constant
 * from ToString.
 */
using System;

namespace zzz
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzxyk : z0ZzZzyyk
    {
        public override string z0nz()
        {
            return Environment.NewLine;
        }

        public override string ToString()
        {
            return z0ZzZzuff.z0tak;
        }

        public z0ZzZzxyk()
        {
            Locked = true;
        }
    }
}
