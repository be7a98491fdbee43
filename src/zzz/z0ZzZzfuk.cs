using System;

namespace zzz
{
    /// <summary>
    /// Wraps a single z0ZzZziyk that both z0zfk() and z0ldk() return. ToString reports two counts
    /// between constant strings.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzfuk : z0ZzZzyyk
    {
        public override string ToString()
        {
            // Throws NullReferenceException if null was stored through z0zfk(z0ZzZziyk), because
            // Count is read directly.
            return z0ZzZzcff.z0xsk + z0hdk().Count.ToString() + z0ZzZzjlf.z0fak + z0kdk.Count.ToString() + z0ZzZzuhf.z0wsk;
        }

        public void z0zfk(z0ZzZziyk p0)
        {
            z0kdk = p0;
        }

        private z0ZzZziyk z0kdk = new z0ZzZziyk();

        public z0ZzZzfuk()
        {
        }

        internal z0ZzZziyk z0zfk()
        {
            return z0kdk;
        }

        public z0ZzZziyk z0ldk()
        {
            return z0kdk;
        }
	}
}
