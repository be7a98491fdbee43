using System;

namespace zzz
{
    internal static partial class z0ZzZzkbj
    {
        /// <summary>
        /// The bytes of base64 text (white space, such as the line breaks of wrapped base64, is
        /// ignored); null for null or empty text or text that is not base64.
        /// </summary>
        public static byte[] z0ydk(string text)
        {
            if (text == null || text.Trim().Length == 0)
            {
                return null;
            }
            try
            {
                return Convert.FromBase64String(text);
            }
            catch (FormatException)
            {
                return null;
            }
        }
    }
}
