/*
 * Holds one integer, starting at 0, read by z0zfk() and written by z0zfk(int). ToString returns a
 * fixed constant.
 */
using System;
using System.Drawing.Drawing2D;

namespace zzz
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzsuk : z0ZzZzyyk
    {
        public override string ToString()
        {
            return z0ZzZzklf.z0fdk;
        }

        #region Property

        public void z0zfk(int p0)
        {
            this.z0ldk = p0;
        }

        public int z0zfk()
        {
            return this.z0ldk;
        }
        #endregion

        /// <summary>
        /// Any int is accepted, and nothing checks its range.
        /// </summary>
        private int z0ldk = 0;

        public z0ZzZzsuk()
        {
        }
    }
}
