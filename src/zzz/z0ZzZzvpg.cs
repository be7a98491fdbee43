using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace zzz
{
    /// <summary>
    /// 数据加密。DES (CBC, PKCS7 padding) over a block of data with an 8-byte key and IV, used for
    /// licence serial data (z0ZzZzvmg) and signature name lists (z0ZzZzagj).
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    internal static class z0ZzZzvpg
    {
        /// <summary>
        /// Encrypts data, or decrypts it when p3 is true; null for null data or data that does not
        /// decrypt.
        /// </summary>
        public static byte[] z0zfk(byte[] data, byte[] key, byte[] iv, bool p3 = false)
        {
            if (data == null)
            {
                return null;
            }
            try
            {
                using (DES des = DES.Create())
                {
                    des.Mode = CipherMode.CBC;
                    des.Padding = PaddingMode.PKCS7;
                    using (ICryptoTransform transform = p3 ? des.CreateDecryptor(key, iv) : des.CreateEncryptor(key, iv))
                    {
                        return transform.TransformFinalBlock(data, 0, data.Length);
                    }
                }
            }
            catch (CryptographicException)
            {
                return null;
            }
        }
    }
}
