/*
 * Holds integers, two strings, a z0ZzZzluk value, a byte array and a lazily created string
 * dictionary. ToString reports z0edk and z0rdk, and adds the array's size in kilobytes when the
 * array is non-empty. Same-named getters and setters can reach different fields: z0ldk() reads
 * z0edk (written by z0gdk(int)), while z0ldk(int) writes z0rdk (read by z0hdk()).
 */
using System;
using System.Collections.Generic;

namespace zzz
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzzyk : z0ZzZzyyk
    {
        #region Public Method

        public override string ToString()
        {
            // The first number comes from z0edk and the second from z0rdk; both start at 0.
            string text = z0ZzZzalf.z0osk + z0ldk().ToString() + z0ZzZzvlf.z0uak + z0hdk().ToString();
            if (z0odk != null && z0odk.Length > 0)
            {
                // For example, a 512-byte array gives 512/1024.0 = 0.5, formatted with
                // z0ZzZzrlf.z0cdk.
                text = text + z0ZzZzmxg.z0lak + Convert.ToDouble(z0odk.Length / 1024.0).ToString(z0ZzZzrlf.z0cdk) + z0ZzZznxg.z0dsk;
            }
            return text;
        }
        #endregion

        #region Property

        public int z0ldk()
        {
            return this.z0edk;
        }

        public void z0ldk(int p0)
        {
            this.z0rdk = p0;
        }

        public int z0kdk()
        {
            return this.z0qdk;
        }

        public void z0kdk(int p0)
        {
            this.z0qdk = p0;
        }

        public byte[] z0jdk()
        {
            return this.z0odk;
        }

        public int z0hdk()
        {
            return this.z0rdk;
        }

        public int z0gdk()
        {
            return this.z0tdk;
        }

        /// <summary>
        /// Stores p0 through an explicit cast to z0ZzZzluk; z0ldk(z0ZzZzluk) sets the same field
        /// directly.
        /// </summary>
        internal void z0jdk(int p0)
        {
            this.z0udk = (z0ZzZzluk)p0;
        }

        /// <summary>
        /// Creates the dictionary on first use, so the result is never null. After z0zfk(null), the
        /// next call creates a new empty dictionary, and entries added through it persist.
        /// </summary>
        public Dictionary<string, string> z0fdk()
        {
            if (this.z0idk == null)
            {
                this.z0idk = new Dictionary<string, string>();
            }
            return this.z0idk;
        }

        public string z0ddk()
        {
            return this.z0wdk;
        }

        /// <summary>
        /// Keeps the caller's array reference; z0jdk() returns that same array.
        /// </summary>
        public void z0ldk(byte[] p0)
        {
            this.z0odk = p0;
        }

        public void z0hdk(int p0)
        {
            this.z0tdk = p0;
        }

        public void z0gdk(int p0)
        {
            this.z0edk = p0;
        }

        public void z0zfk(Dictionary<string, string> p0)
        {
            this.z0idk = p0;
        }

        public z0ZzZzluk z0sdk()
        {
            return this.z0udk;
        }

        public void z0ldk(string p0)
        {
            this.z0wdk = p0;
        }

        public string z0adk()
        {
            return this.z0ydk;
        }

        public void z0kdk(string p0)
        {
            this.z0ydk = p0;
        }

        public void z0ldk(z0ZzZzluk p0)
        {
            this.z0udk = p0;
        }
        #endregion

        private int z0qdk;

        /// <summary>
        /// Written by z0ldk(string) and read by z0ddk(); z0ydk pairs with z0kdk(string) and
        /// z0adk().
        /// </summary>
        private string z0wdk;

        private int z0edk;

        private int z0rdk;

        private int z0tdk;

        private string z0ydk;

        private z0ZzZzluk z0udk;

        private Dictionary<string, string> z0idk;

        private byte[] z0odk;
    }
}
