using System.Security.Cryptography;

namespace zzz
{
    /// <summary>
    /// Byte array helpers of the encrypted content package.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class ByteArrayHelper
    {
        /// <summary>
        /// The SHA-256 hash of the bytes; null for null.
        /// </summary>
        internal static byte[] ComputeHash(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(data);
            }
        }

        /// <summary>
        /// True when both arrays hold the same bytes (two nulls are equal).
        /// </summary>
        internal static bool EqualsBytes(byte[] first, byte[] second)
        {
            if (first == second)
            {
                return true;
            }
            if (first == null || second == null || first.Length != second.Length)
            {
                return false;
            }
            for (int index = 0; index < first.Length; index++)
            {
                if (first[index] != second[index])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
