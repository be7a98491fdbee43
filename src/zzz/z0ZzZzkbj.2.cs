using System;

namespace zzz
{
    internal static partial class z0ZzZzkbj
    {
        /// <summary>
        /// The bytes of base64 text, as z0hdk(byte[]) writes it; null for null, empty or
        /// non-base64 text.
        /// </summary>
        public static byte[] z0gdk(string text)
        {
            return z0ydk(text);
        }

        /// <summary>
        /// Bytes as base64 text; null for null bytes.
        /// </summary>
        public static string z0hdk(byte[] data)
        {
            return data == null ? null : Convert.ToBase64String(data);
        }
    }
}
