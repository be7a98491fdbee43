/*
 * Forwards calls to z0ZzZzwng only on Windows-family platforms. The static constructor sets z0jdk
 * from the OS platform check. When it is false, every public method returns false, null or
 * UnknownSystem without calling z0ZzZzwng. Otherwise the methods convert around those calls:
 * strings become UTF-8 bytes on the way in and byte results become UTF-8 strings on the way out,
 * one overload prefixes a "1", and one compares two byte arrays. z0kdk turns two z0ZzZzwng checks
 * into a z0ZzZzqng value and logs any exception through z0ZzZzbij.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Text;

namespace zzz
{
    internal class z0ZzZzang
    {
        /// <summary>
        /// The initializer's true is overwritten by the static constructor before any member runs.
        /// The field stays public and writable afterwards.
        /// </summary>
        public static bool z0jdk = true;

        static z0ZzZzang()
        {
            bool flag = Environment.OSVersion.Platform == PlatformID.Win32NT || Environment.OSVersion.Platform == PlatformID.Win32Windows || Environment.OSVersion.Platform == PlatformID.WinCE || Environment.OSVersion.Platform == PlatformID.Win32S;
            z0jdk = flag;
        }

        public static byte[] z0zfk(string array, string rgbIV)
        {
            return z0jdk ? z0ZzZzwng.z0zfk_jiejie20250110151206(array, rgbIV) : null;
        }

        public static bool z0zfk(string text)
        {
            if (!z0jdk)
            {
                return false;
            }
            MemoryStream memoryStream = new MemoryStream();
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            memoryStream.Write(bytes, 0, bytes.Length);
            byte[] array = memoryStream.ToArray();
            return z0ZzZzwng.z0zfk_jiejie20250110151206(array);
        }

        public static bool z0ldk(string filePath)
        {
            return !z0jdk ? false : z0ZzZzwng.z0zfk_jiejie20250110151206(filePath);
        }

        public static string z0zfk()
        {
            string text = z0jdk ? z0ZzZzwng.z0gdk() : null;
            // Conversions.ToString(1) gives "1", so a z0gdk result of "abc" returns "1abc". A null
            // result stays null rather than becoming "1".
            return ((text != null) ? (Conversions.ToString(1) + text) : null);
        }

        public static bool z0zfk(byte[] data, string text1, string text2, string text3, string text4)
        {
            if (!z0jdk)
            {
                return false;
            }
            // The first check must pass before the second array is fetched. A null array, a
            // different length or any differing byte then fails, so only an exact byte-for-byte
            // match returns true.
            if (!z0ZzZzwng.z0zfk_jiejie20250110151206(data, text3, text4))
            {
                return false;
            }
            byte[] array2 = z0ZzZzwng.z0zfk_jiejie20250110151206(text1, text2);
            if (array2 == null || array2.Length != data.Length)
            {
                return false;
            }
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] != array2[i])
                {
                    return false;
                }
            }
            return true;
        }

        public static string z0ldk()
        {
            return z0jdk ? z0ZzZzwng.z0fdk_jiejie20250110151206() : null;
        }

        public static bool z0zfk(byte[] data)
        {
            return !z0jdk ? false : z0ZzZzwng.z0zfk_jiejie20250110151206(data);
        }

        public static string z0ldk(string text1, string text2)
        {
            if (z0jdk)
            {
                byte[] array = z0ZzZzwng.z0zfk_jiejie20250110151206(text1, text2);
                if (array != null)
                {
                    return Encoding.UTF8.GetString(array);
                }
            }
            return null;
        }

        public static z0ZzZzqng z0kdk()
        {
            if (!z0jdk)
            {
                return z0ZzZzqng.UnknownSystem;
            }
            try
            {
                // Master or Slave is chosen only when z0jdk() is true. A false result or a thrown
                // exception ends in UnknownSystem.
                if (z0ZzZzwng.z0jdk())
                {
                    if (z0ZzZzwng.z0zfk_jiejie20250110151206())
                    {
                        return z0ZzZzqng.Slave;
                    }
                    return z0ZzZzqng.Master;
                }
            }
            catch (Exception ex)
            {
                z0ZzZzbij.z0wdk().z0kdk(ex.Message);
            }

            return z0ZzZzqng.UnknownSystem;
        }
    }
}
