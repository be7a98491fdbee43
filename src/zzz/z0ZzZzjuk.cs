/*
 * Holds one z0ZzZzxtk and two flags, and builds a text form from the z0ZzZzxtk's Align, z0gsk()
 * and z0fdk() values. z0nz adds a line break after the base text. z0ldk(z0ZzZzxtk) and
 * z0zfk(z0ZzZzxtk) both replace the same field, which z0ldk() and z0jdk() return.
 */
using System;
using System.Text;

namespace zzz
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzjuk : z0ZzZzyyk
    {
        public override string ToString()
        {
            StringBuilder stringBuilder;

            stringBuilder = new StringBuilder();
            stringBuilder.Append(z0ZzZzszg.z0kdk);
            // The null check only matters after a setter stored null, because the field starts as
            // a new instance.
            if (this.z0ldk() != null)
            {
                stringBuilder.Append(z0ZzZzozg.z0bsk + this.z0ldk().Align.ToString() + z0ZzZzuhf.z0wsk);
                // Negative values are left out. For example, z0gsk()=-1 with z0fdk()=3 appends
                // only the z0fdk part.
                if (this.z0ldk().z0gsk() >= 0)
                {
                    stringBuilder.Append(z0ZzZzuzg.z0gak + this.z0ldk().z0gsk().ToString());
                }
                if (this.z0ldk().z0fdk() >= 0)
                {
                    stringBuilder.Append(z0ZzZzlkf.z0mak + this.z0ldk().z0fdk().ToString());
                }
            }
            return stringBuilder.ToString();
        }

        public override string z0nz()
        {
            // Keeps whatever the base produces and always ends it with Environment.NewLine.
            return base.z0nz() + Environment.NewLine;
        }

        #region Property

        public bool z0zfk()
        {
            return this.z0hdk;
        }
        #endregion

        /// <summary>
        /// Read by z0zfk() and written by z0ldk(bool); z0fdk is read by z0kdk() and written by
        /// z0zfk(bool).
        /// </summary>
        private bool z0hdk = false;

        private z0ZzZzxtk z0gdk = new z0ZzZzxtk();

        private bool z0fdk = false;

        public z0ZzZzjuk()
        {
        }

        public void z0ldk(bool p0)
        {
            this.z0hdk = p0;
        }

        internal z0ZzZzxtk z0ldk()
        {
            return this.z0gdk;
        }

        public void z0ldk(z0ZzZzxtk p0)
        {
            this.z0gdk = p0;
        }

        public z0ZzZzxtk z0jdk()
        {
            return this.z0gdk;
        }

        internal void z0zfk(z0ZzZzxtk p0)
        {
            z0gdk = p0;
        }

        public bool z0kdk()
        {
            return this.z0fdk;
        }

        public void z0zfk(bool p0)
        {
            this.z0fdk = p0;
        }
    }
}
