/*
 * Holds several integers, a string, a z0ZzZzcyk value, a z0ZzZzxtk and a byte array. The byte
 * array can be set or read either directly or as Base64 text. ToString reports z0tdk and z0idk,
 * and adds the array's size in kilobytes when the array is non-empty. Setters and getters pair by
 * field rather than by name: for example z0ldk(int) writes z0tdk, which z0jdk() reads.
 */
using System;

namespace zzz
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzvyk : z0ZzZzyyk
    {
        #region Public Method

        public override string ToString()
        {
            string text = z0ZzZzwgf.z0sdk + z0tdk.ToString() + z0ZzZzvlf.z0uak + z0idk.ToString();
            // An empty or null array adds no size part.
            if (z0rdk != null && z0rdk.Length > 0)
            {
                // Dividing by 1024.0 gives a fractional value, formatted with z0ZzZzrlf.z0cdk; for
                // example 2048 bytes give 2.0 before formatting.
                text = text + z0ZzZzmxg.z0lak + Convert.ToDouble(z0rdk.Length / 1024.0).ToString(z0ZzZzrlf.z0cdk) + z0ZzZznxg.z0dsk;
            }
            return text;
        }
        #endregion

        #region Property

        public void z0zfk(z0ZzZzxtk p0)
        {
            this.z0udk = p0;
        }

        public int z0zfk()
        {
            return this.z0idk;
        }

        public void z0zfk(string p0)
        {
            this.z0ydk = p0;
        }

        public void z0zfk(int p0)
        {
            this.z0idk = p0;
        }

        public void z0ldk(int p0)
        {
            this.z0tdk = p0;
        }

        public z0ZzZzcyk z0ldk()
        {
            return this.z0edk;
        }

        public void z0kdk(int p0)
        {
            this.z0odk = p0;
        }

        public string z0kdk()
        {
            return this.z0ydk;
        }

        public void z0jdk(int p0)
        {
            this.z0pdk = p0;
        }

        /// <summary>
        /// Stores p0 through an explicit cast to z0ZzZzcyk, which z0ldk() returns.
        /// </summary>
        internal void z0hdk(int p0)
        {
            this.z0edk = (z0ZzZzcyk)p0;
        }

        public void z0gdk(int p0)
        {
            this.z0wdk = p0;
        }

        public int z0jdk()
        {
            return this.z0tdk;
        }

        /// <summary>
        /// Null stays null. An empty array encodes to an empty string, which z0ldk(string) turns
        /// back into null rather than an empty array.
        /// </summary>
        public string z0hdk()
        {
            if (this.z0rdk == null)
            {
                return null;
            }
            return Convert.ToBase64String(this.z0rdk);
        }

        public z0ZzZzxtk z0gdk()
        {
            return this.z0udk;
        }

        public int z0fdk()
        {
            return this.z0pdk;
        }

        /// <summary>
        /// Keeps the caller's array reference, so later changes to that array show through z0ddk()
        /// and z0hdk().
        /// </summary>
        public void z0zfk(byte[] p0)
        {
            this.z0rdk = p0;
        }

        public byte[] z0ddk()
        {
            return this.z0rdk;
        }

        /// <summary>
        /// Null or empty text clears the array. Text that is not valid Base64 makes
        /// Convert.FromBase64String throw FormatException, leaving the old array in place.
        /// </summary>
        public void z0ldk(string p0)
        {
            if (p0 != null && p0.Length > 0)
            {
                this.z0rdk = Convert.FromBase64String(p0);
            }
            else
            {
                this.z0rdk = null;
            }
        }

        public int z0sdk()
        {
            return this.z0mdk;
        }

        public int z0adk()
        {
            return this.z0odk;
        }

        public int z0qdk()
        {
            return this.z0wdk;
        }

        public void z0fdk(int p0)
        {
            this.z0mdk = p0;
        }

        public void z0zfk(z0ZzZzcyk p0)
        {
            this.z0edk = p0;
        }
        #endregion

        private int z0wdk;

        private z0ZzZzcyk z0edk;

        private byte[] z0rdk;

        private int z0tdk;

        private string z0ydk;

        /// <summary>
        /// Has no initializer, so z0gdk() returns null until z0zfk(z0ZzZzxtk) is called.
        /// </summary>
        private z0ZzZzxtk z0udk;

        private int z0idk;

        private int z0odk;

        private int z0pdk;

        private int z0mdk;
    }
}
