using System;
using System.Security.Cryptography;

namespace zzz
{
    /// <summary>
    /// Byte-array hashing and comparison. The hash is MD5 (16 bytes).
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class z0ZzZzgoj
    {
        /// <summary>
        /// The hash of all of data.
        /// </summary>
        public static byte[] z0zfk(byte[] data)
        {
            return z0zfk(data, 0, data.Length);
        }

        /// <summary>
        /// The hash of count bytes of data from offset.
        /// </summary>
        public static byte[] z0zfk(byte[] data, int offset, int count)
        {
            using (MD5 md5 = MD5.Create())
            {
                return md5.ComputeHash(data, offset, count);
            }
        }

        /// <summary>
        /// True when both arrays hold the same bytes; two nulls are equal.
        /// </summary>
        public static bool z0zfk(byte[] data1, byte[] data2)
        {
            if (data1 == data2)
            {
                return true;
            }
            if (data1 == null || data2 == null || data1.Length != data2.Length)
            {
                return false;
            }
            for (int i = 0; i < data1.Length; i++)
            {
                if (data1[i] != data2[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
