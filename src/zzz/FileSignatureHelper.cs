/*
 * Recognises common file formats and text byte-order marks by comparing the leading bytes of a
 * buffer with fixed signatures. The static constructor sets up those signatures as static fields.
 * Every check returns false on a null or too-short buffer instead of throwing. DetectEncoding
 * reports which Unicode encoding a byte-order mark at a given offset implies and how many bytes
 * the mark spans. RemoveUtf8Bom returns the buffer without a leading UTF-8 mark.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public static class FileSignatureHelper
    {
        /// <summary>
        /// The static constructor fills these fields before any member can read them.
        /// </summary>
        private static readonly byte[] PngSignature;
        private static readonly Encoding LittleEndianUnicode;
        private static readonly byte[] WebPSignature;
        public static readonly byte[] Utf8Bom;
        private static readonly Encoding BigEndianUnicode;

        
        /// <summary>
        /// The buffer needs at least as many bytes as WebPSignature (twelve), but only positions 0
        /// to 3 and 8 to 11 have to match.
        /// </summary>
        public static bool IsWebP(byte[] p0)
        {
            if (p0 == null || p0.Length < WebPSignature.Length)
            {
                return false;
            }
            for (int index = 0; index < WebPSignature.Length; index++)
            {
                // bytes 4..7 hold the file size and are not compared
                if (index >= 4 && index <= 7)
                {
                    continue;
                }
                if (p0[index] != WebPSignature[index])
                {
                    return false;
                }
            }
            return true;
        }

        
        /// <summary>
        /// Only buffers longer than four bytes are checked, so a buffer of exactly the three mark
        /// bytes, or of four bytes, returns false.
        /// </summary>
        public static bool HasUtf8Bom(byte[] p0)
        {
            if (p0 == null || p0.Length <= 4)
            {
                return false;
            }
            return p0[0] == 239 && p0[1] == 187 && p0[2] == 191;
        }

        
        public static bool IsCab(byte[] p0)
        {
            if (p0 == null || p0.Length < 4)
            {
                return false;
            }
            return p0[0] == 77 && p0[1] == 83 && p0[2] == 67 && p0[3] == 70;
        }

        
        public static bool IsZip(byte[] p0)
        {
            if (p0 == null || p0.Length < 4)
            {
                return false;
            }
            return p0[0] == 80 && p0[1] == 75 && p0[2] == 3 && p0[3] == 4;
        }

        
        public static bool IsGif(byte[] p0)
        {
            if (p0 == null || p0.Length < 6)
            {
                return false;
            }
            if (!(p0[0] == 71 && p0[1] == 73 && p0[2] == 70))
            {
                return false;
            }
            if (p0[3] == 56 && p0[4] == 55 && p0[5] == 97)
            {
                return true;
            }
            return p0[3] == 56 && p0[4] == 57 && p0[5] == 97;
        }

        
        public static bool IsBmp(byte[] p0)
        {
            if (p0 == null || p0.Length < 2)
            {
                return false;
            }
            return p0[0] == 66 && p0[1] == 77;
        }

        
        /// <summary>
        /// Tests only the first three bytes, without checking the end of the buffer.
        /// </summary>
        public static bool IsJpeg(byte[] p0)
        {
            return IsJpeg(p0, false);
        }

        
        /// <summary>
        /// Needs at least six bytes even though only the first four are compared.
        /// </summary>
        public static bool IsSignature41(byte[] p0)
        {
            if (p0 == null || p0.Length <= 5)
            {
                return false;
            }
            return p0[0] == 52 && p0[1] == 49 && p0[2] == 46 && p0[3] == 46;
        }

        
        /// <summary>
        /// When p1 is true, the last two bytes must also match; at least twelve bytes are required
        /// either way.
        /// </summary>
        public static bool IsJpeg(byte[] p0, bool p1)
        {
            if (p0 == null || p0.Length < 12)
            {
                return false;
            }
            int length = p0.Length;
            if (p1 && (p0[length - 2] != 255 || p0[length - 1] != 217))
            {
                return false;
            }
            return p0[0] == 255 && p0[1] == 216 && p0[2] == 255;
        }

        
        /// <summary>
        /// Returns the length of the byte-order mark found at offset p1 and stores its encoding in
        /// p2, or returns 0 and leaves p2 unchanged. Example: bytes 239, 187, 191, 65 with p1 = 0
        /// give count 4, set UTF-8 and return 3.
        /// </summary>
        public static int DetectEncoding(byte[] p0, int p1, ref Encoding p2)
        {
            if (p0 == null || p0.Length <= p1)
            {
                return 0;
            }
            int count = p0.Length - p1;
            if (count < 2)
            {
                return 0;
            }
            // This branch builds a new big-endian UnicodeEncoding instead of using the cached
            // BigEndianUnicode field, which is used only for the four-byte mark further down.
            if (p0[p1] == 254 && p0[p1 + 1] == 255)
            {
                p2 = new UnicodeEncoding(true, true);
                return 2;
            }
            if (p0[p1] == 255 && p0[p1 + 1] == 254)
            {
                p2 = LittleEndianUnicode;
                // A little-endian mark followed by two zero bytes reports four bytes consumed,
                // while p2 stays little-endian UTF-16.
                if (count >= 4 && p0[p1 + 2] == 0 && p0[p1 + 3] == 0)
                {
                    return 4;
                }
                return 2;
            }
            if (count >= 3 && p0[p1] == 239 && p0[p1 + 1] == 187 && p0[p1 + 2] == 191)
            {
                p2 = Encoding.UTF8;
                return 3;
            }
            if (count >= 4 && p0[p1] == 0 && p0[p1 + 1] == 0 && p0[p1 + 2] == 254 && p0[p1 + 3] == 255)
            {
                p2 = BigEndianUnicode;
                return 4;
            }
            return 0;
        }

        
        /// <summary>
        /// Returns the same array, not a copy, when no mark is present or the buffer has four or
        /// fewer bytes; otherwise returns a new array three bytes shorter.
        /// </summary>
        public static byte[] RemoveUtf8Bom(byte[] p0)
        {
            if (p0 == null || p0.Length <= 4)
            {
                return p0;
            }
            if (p0[0] == 239 && p0[1] == 187 && p0[2] == 191)
            {
                byte[] array = new byte[p0.Length - 3];
                System.Array.Copy(p0, 3, array, 0, p0.Length - 3);
                return array;
            }
            return p0;
        }
        
        /// <summary>
        /// Runs once before the class is first used. The four zero bytes in WebPSignature sit at
        /// the positions that IsWebP skips.
        /// </summary>
        static FileSignatureHelper()
        {
            byte[] array = new byte[3] { 239, 187, 191 };
            Utf8Bom = array;
            BigEndianUnicode = new UnicodeEncoding(bigEndian: true, byteOrderMark: true);
            LittleEndianUnicode = new UnicodeEncoding(bigEndian: false, byteOrderMark: true);
            byte[] array2 = new byte[8] { 137, 80, 78, 71, 13, 10, 26, 10 };
            PngSignature = array2;
            WebPSignature = new byte[12]
            {
                82, 73, 70, 70, 0, 0, 0, 0, 87, 69,
                66, 80
            };
        }

        
        /// <summary>
        /// Every byte of PngSignature must match, so the buffer needs at least its eight bytes.
        /// </summary>
        public static bool IsPng(byte[] p0)
        {
            if (p0 == null || p0.Length < PngSignature.Length)
            {
                return false;
            }
            for (int index = 0; index < PngSignature.Length; index++)
            {
                if (p0[index] != PngSignature[index])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
