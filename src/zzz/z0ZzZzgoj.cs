using System;
using System.Security.Cryptography;

namespace zzz
{
    /// <summary>
    /// Byte-array hashing, comparison and in-place byte transforms. The hash is MD5 (16 bytes).
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class z0ZzZzgoj
    {
        /// <summary>
        /// count random bytes (a fresh buffer for keys and feature flags).
        /// </summary>
        public static byte[] z0zfk(int count)
        {
            byte[] result = new byte[count];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(result);
            }
            return result;
        }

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

        /// <summary>
        /// XORs every byte of data with key, in place; applying it twice gives the bytes back.
        /// </summary>
        public static void z0zfk(byte[] data, byte key)
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (byte)(data[i] ^ key);
            }
        }

        /// <summary>
        /// Adds delta to every byte of data, in place and wrapping; adding -delta gives the bytes
        /// back.
        /// </summary>
        public static void z0zfk(byte[] data, int delta)
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = unchecked((byte)(data[i] + delta));
            }
        }

        /// <summary>
        /// A new array holding first and then second.
        /// </summary>
        public static byte[] z0kdk(byte[] first, byte[] second)
        {
            byte[] result = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, result, 0, first.Length);
            Buffer.BlockCopy(second, 0, result, first.Length, second.Length);
            return result;
        }
    }
}
