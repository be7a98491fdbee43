/*
 * Wraps a single z0ZzZzgik, created with the object and replaceable through z0zfk(z0ZzZzgik).
 */
using System;

namespace zzz
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzguk : z0ZzZzyyk
    {

		public override string ToString()
		{
			return z0ZzZzwgf.z0rdk;
		}

		public void z0zfk(z0ZzZzgik p0)
            {
                z0ldk = p0;
            }

		public z0ZzZzgik z0zfk()
            {
                return z0ldk;
            }

            /// <summary>
            /// Starts non-null, so z0zfk() returns an instance unless null is passed in.
            /// </summary>
            private z0ZzZzgik z0ldk = new z0ZzZzgik();

		public z0ZzZzguk()
		{
		}
	}
}
