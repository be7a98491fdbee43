/*
 * Holds a string and a z0ZzZzxtk. z0nz returns the string itself, and ToString shows it after an
 * extra marker when the z0ZzZzxtk is Hidden. The constructor sets Locked.
 */
using System;
using System.Text;

namespace zzz
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzquk : z0ZzZzyyk
    {
        public override string ToString()
        {
            StringBuilder stringBuilder;
            stringBuilder = new StringBuilder();
            stringBuilder.Append(z0ZzZzthf.z0zsk);
            // The null test comes first so that a null z0ZzZzxtk skips the Hidden check instead of
            // throwing.
            if (this.z0ldk() != null && this.z0ldk().Hidden)
            {
                stringBuilder.Append(z0ZzZzhhf.z0rdk);
            }
            // A null z0hdk is concatenated as an empty string, so ToString does not throw.
            stringBuilder.Append(z0ZzZzbkf.z0tsk + this.z0hdk);
            return stringBuilder.ToString();
        }

        internal string z0zfk()
        {
            return this.z0hdk;
        }

        public z0ZzZzquk()
        {
            Locked = true;
        }

        internal z0ZzZzxtk z0ldk()
        {
            return this.z0gdk;
        }

        public z0ZzZzxtk z0kdk()
        {
            return this.z0gdk;
        }

        /// <summary>
        /// Returns null until z0zfk(string) is called, because z0hdk starts as null.
        /// </summary>
        public override string z0nz()
        {
            return this.z0hdk;
        }

        public void z0zfk(string p0)
        {
            this.z0hdk = p0;
        }

        public void z0zfk(z0ZzZzxtk p0)
        {
            this.z0gdk = p0;
        }
        #region Property

        public string z0jdk()
        {
            return this.z0hdk;
        }
        #endregion

        private string z0hdk = null;

        private z0ZzZzxtk z0gdk = new z0ZzZzxtk();
    }
}
