/*
 * Holds a set of integer, boolean, z0ZzZzxtk and list values for one z0ZzZzyyk-derived object,
 * with each value read and written through a separate method. Most int fields start at
 * Int32.MinValue, which serves as the "unset" marker. z0ZzZzduk reads z0bdk, z0odk, z0idk and
 * z0ndk from this class when its own matching field holds that marker. A getter and setter for the
 * same field often have different names: for example z0ldk(int) writes z0bdk while z0zfk() reads
 * it.
 */
using System;

namespace zzz
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzauk : z0ZzZzyyk
    {
        public override string ToString()
        {
            // z0ydk starts at 0, so a new instance yields z0ZzZzjff.z0vdk followed by "0";
            // z0fdk(int) changes the number.
            return z0ZzZzjff.z0vdk + z0ydk.ToString();
        }

        #region Property

        internal int z0jdk()
        {
            return this.z0ydk;
        }

        internal void z0zfk(System.Collections.ArrayList p0)
        {
            this.z0cdk = p0;
        }

        public void z0zfk(int p0)
        {
            this.z0idk = p0;
        }

        /// <summary>
        /// z0ZzZzduk.z0zfk() falls back to this value, so leaving z0bdk at Int32.MinValue lets that
        /// method return 0.
        /// </summary>
        public int z0zfk()
        {
            return this.z0bdk;
        }

        public int z0ldk()
        {
            return this.z0pdk;
        }

        public int z0kdk()
        {
            return this.z0ndk;
        }

        public void z0ldk(int p0)
        {
            this.z0bdk = p0;
        }

        public int z0hdk()
        {
            return this.z0rdk;
        }

        public void z0zfk(z0ZzZzxtk p0)
        {
            this.z0udk = p0;
        }

        public void z0kdk(int p0)
        {
            this.z0rdk = p0;
        }

        public void z0zfk(bool p0)
        {
            this.z0tdk = p0;
        }

        public void z0jdk(int p0)
        {
            this.z0mdk = p0;
        }

        public void z0hdk(int p0)
        {
            this.z0odk = p0;
        }

        public int z0gdk()
        {
            return this.z0mdk;
        }

        public void z0ldk(bool p0)
        {
            this.z0vdk = p0;
        }

        public z0ZzZzxtk z0fdk()
        {
            return this.z0udk;
        }

        public bool z0ddk()
        {
            return this.z0vdk;
        }

        public void z0gdk(int p0)
        {
            this.z0pdk = p0;
        }

        public bool z0sdk()
        {
            return this.z0tdk;
        }

        public int z0adk()
        {
            return this.z0idk;
        }

        internal void z0fdk(int p0)
        {
            this.z0ydk = p0;
        }

        public int z0qdk()
        {
            return this.z0odk;
        }

        internal System.Collections.ArrayList z0wdk_caldavel20250110151206()
        {
            return this.z0cdk;
        }

        public void z0ddk(int p0)
        {
            this.z0ndk = p0;
        }

        internal System.Collections.ArrayList z0edk()
        {
            return this.z0cdk;
        }
        #endregion

        /// <summary>
        /// Int32.MinValue here means no value. z0kdk(int) writes this field and z0hdk() reads it
        /// back unchanged, including the marker.
        /// </summary>
        private int z0rdk = System.Int32.MinValue;

        private bool z0tdk = false;

        private int z0ydk = 0;

        /// <summary>
        /// Starts as a fresh instance, so z0fdk() returns non-null unless null is passed to
        /// z0zfk(z0ZzZzxtk).
        /// </summary>
        private z0ZzZzxtk z0udk = new z0ZzZzxtk();

        private int z0idk = System.Int32.MinValue;

        private int z0odk = System.Int32.MinValue;

        private int z0pdk = System.Int32.MinValue;

        private int z0mdk = System.Int32.MinValue;

        private int z0ndk = System.Int32.MinValue;

        private int z0bdk = System.Int32.MinValue;

        private bool z0vdk = false;

        /// <summary>
        /// This list is not serialized, so it is null after deserializing.
        /// z0wdk_caldavel20250110151206() and z0edk() return this same list.
        /// </summary>
        [System.NonSerialized]
        private System.Collections.ArrayList z0cdk = null;
    }
}
