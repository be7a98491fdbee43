using System;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    /// <summary>
    /// 简体繁体转换：converts Chinese text between simplified and traditional characters with the
    /// OpenCC library (Debian packages libopencc1.1 and libopencc-data, configurations s2t and t2s).
    /// A character or text the library leaves as it is, or cannot convert, comes back unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [ComVisible(false)]
    public static class SimplifiedTraditionalConverter
    {
        private const string Library = "libopencc.so.1.1";

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr opencc_open(byte[] configFileName);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr opencc_convert_utf8(IntPtr opencc, byte[] input, UIntPtr length);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        private static extern void opencc_convert_utf8_free(IntPtr text);

        private static readonly object SyncRoot = new object();
        private static IntPtr _ToTraditional = IntPtr.Zero;
        private static IntPtr _ToSimplified = IntPtr.Zero;

        /// <summary>
        /// The converter of a configuration, opened once; IntPtr.Zero when it cannot be opened.
        /// </summary>
        private static IntPtr Open(ref IntPtr handle, string config)
        {
            if (handle == IntPtr.Zero)
            {
                IntPtr opened = opencc_open(Encoding.UTF8.GetBytes(config + "\0"));
                // The library answers (opencc_t)-1 when the configuration cannot be loaded.
                handle = opened == new IntPtr(-1) ? IntPtr.Zero : opened;
            }
            return handle;
        }

        private static string Convert(string text, bool toTraditional)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            lock (SyncRoot)
            {
                IntPtr converter = toTraditional ? Open(ref _ToTraditional, "s2t.json") : Open(ref _ToSimplified, "t2s.json");
                if (converter == IntPtr.Zero)
                {
                    return text;
                }
                byte[] input = Encoding.UTF8.GetBytes(text);
                IntPtr output = opencc_convert_utf8(converter, input, new UIntPtr((uint)input.Length));
                if (output == IntPtr.Zero)
                {
                    return text;
                }
                try
                {
                    int length = 0;
                    while (Marshal.ReadByte(output, length) != 0)
                    {
                        length++;
                    }
                    byte[] bytes = new byte[length];
                    Marshal.Copy(output, bytes, 0, length);
                    return Encoding.UTF8.GetString(bytes);
                }
                finally
                {
                    opencc_convert_utf8_free(output);
                }
            }
        }

        private static char Convert(char c, bool toTraditional)
        {
            string result = Convert(c.ToString(), toTraditional);
            return result != null && result.Length == 1 ? result[0] : c;
        }

        /// <summary>简体转繁体</summary>
        public static char ToTraditional(char c)
        {
            return Convert(c, true);
        }

        /// <summary>繁体转简体</summary>
        public static char ToSimplified(char c)
        {
            return Convert(c, false);
        }

        /// <summary>
        /// 简繁互换：a simplified character becomes traditional, any other one simplified.
        /// </summary>
        public static char Swap(char c)
        {
            char traditional = ToTraditional(c);
            return traditional != c ? traditional : ToSimplified(c);
        }

        /// <summary>简体转繁体</summary>
        public static string ToTraditional(string text)
        {
            return Convert(text, true);
        }

        /// <summary>繁体转简体</summary>
        public static string ToSimplified(string text)
        {
            return Convert(text, false);
        }

        /// <summary>简繁互换, character by character.</summary>
        public static string Swap(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            char[] chars = text.ToCharArray();
            for (int index = 0; index < chars.Length; index++)
            {
                chars[index] = Swap(chars[index]);
            }
            return new string(chars);
        }
    }
}
