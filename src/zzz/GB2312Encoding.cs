/*
 * Converts between strings and a two-byte-per-character encoding using static lookup tables. On
 * encoding, characters below a threshold become one byte and the others become a big-endian pair
 * from GetCharCode, which tries an exact key table first and then offset ranges. Characters it
 * cannot map are written as 63. On decoding, bytes below 127 are single characters, and any other
 * byte is joined with the next one into a code that DecodeChar looks up in range rows.
 * GetCharCount is not supported, so decoding goes through GetString or through GetChars with a
 * buffer sized by GetMaxCharCount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
	
	[EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
	public sealed partial class GB2312Encoding : Encoding
	{
		public static readonly GB2312Encoding Instance;
		/// <summary>
		/// Sorted for binary search, with table holding the code at the same index.
		/// </summary>
		private static readonly ushort[] keys;
		private static readonly byte[] empty;
		private static readonly ushort[] table;
		/// <summary>
		/// One offset per pair in validKeys: a character inside pair i encodes as the character
		/// minus offsets[i].
		/// </summary>
		private static readonly int[] offsets;
		/// <summary>
		/// Rows are sorted by their first element, a start code; column c of a row holds the
		/// character for the start code plus c minus one.
		/// </summary>
		private static readonly ushort[][] decodeTable;
		/// <summary>
		/// Flat list of sorted, inclusive low/high pairs, searched by FindRange.
		/// </summary>
		private static readonly ushort[] validKeys;

		public override int GetCharCount(byte[] bytes, int index, int count)
		{
			throw new NotSupportedException();
		}
		
		public override byte[] GetBytes(string strText)
		{
			if (strText == null)
			{
				throw new ArgumentNullException(z0ZzZzqkf.z0ydk);
			}
			if (strText.Length == 0)
			{
				// Returns the shared empty array rather than allocating a new one.
				return empty;
			}
			List<byte> list = new List<byte>(strText.Length);
			int length = strText.Length;
			for (int i = 0; i < length; i++)
			{
				char c = strText[i];
				if (c < z0ZzZzmvg.z0fdk)
				{
					list.Add((byte)c);
					continue;
				}
				int cCode = GetCharCode(c);
				bool encodeOK = cCode > 0;
				if (encodeOK)
				{
					list.Add((byte)(cCode >> 8));
					list.Add((byte)(cCode & 0xFF));
				}
				else
				{
					// 63 is the byte for '?', written for characters with no code.
					list.Add(63);
				}
			}
			return list.ToArray();
		}
		
		public override string WebName
		{
			get
			{
				return z0ZzZzehf.z0eak;
			}
		}
		
		/// <summary>
		/// The caller sizes bytes, for example with GetMaxByteCount; the return value is the number
		/// of bytes written.
		/// </summary>
		public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
		{
			int position = byteIndex;
			for (int i = 0; i < charCount; i++)
			{
				char c = chars[i + charIndex];
				if (c > z0ZzZzmvg.z0fdk)
				{
					int cCode = GetCharCode(c);
					bool encodeOK = cCode > 0;
					if (encodeOK)
					{
						bytes[position++] = (byte)(cCode >> 8);
						bytes[position++] = (byte)(cCode & 0xFF);
					}
					else
					{
						bytes[position++] = 63;
					}
				}
				else
				{
					bytes[position++] = (byte)c;
				}
			}
			return position - byteIndex;
		}
		
		public override string GetString(byte[] bytes)
		{
			return GetString(bytes, 0, bytes.Length);
		}
		
		public override string GetString(byte[] bytes, int index, int byteCount)
		{
			if (bytes == null)
			{
				throw new ArgumentNullException(z0ZzZzsff.z0mak);
			}
			if (byteCount == 0)
			{
				return string.Empty;
			}
			int last = index + byteCount - 1;
			// Sized to the whole input, which is enough because each byte produces at most one
			// character.
			char[] array = new char[bytes.Length];
			int length = 0;
			for (int position = index; position <= last; position++)
			{
				byte data = bytes[position];
				if (data < 127)
				{
					array[length++] = (char)data;
				}
				else if (position < last)
				{
					// The lead byte is the high part and the next byte the low part, so bytes 0xB0
					// 0xA1 give code 0xB0A1; position then skips the trail byte.
					ushort cCode = (ushort)((bytes[position] << 8) + bytes[position + 1]);
					array[length++] = DecodeChar(cCode);
					position++;
				}
				else
				{
					// A lead byte with no following byte decodes as '?'.
					array[length++] = '?';
				}
			}
			return new string(array, 0, length);
		}
		
		/// <summary>
		/// Binary search over inclusive pairs that returns the pair index, or -1, including for
		/// null, empty or odd-length input. With pairs {10,20,30,40,50,60}, 35 returns 1 and 55
		/// returns 2, while 25 narrows to pair 0, fails that check and gives -1.
		/// </summary>
		private static int FindRange(ushort[] ranges, ushort value)
		{
			if (ranges == null || ranges.Length == 0 || ranges.Length % 2 != 0)
			{
				return -1;
			}
			int low = 0;
			int high = ranges.Length >> 1;
			while (high > low)
			{
				int middle = (low + high) >> 1;
				int position = middle << 1;
				// When the window has shrunk to one pair, that pair is the last candidate.
				if (middle == low)
				{
					if (value >= ranges[position] && value <= ranges[position + 1])
					{
						return middle;
					}
					return -1;
				}
				if (value < ranges[position])
				{
					high = middle;
				}
				else if (value <= ranges[position + 1])
				{
					return middle;
				}
				else
				{
					low = middle;
				}
			}
			return -1;
		}
		
		public override string HeaderName
		{
			get
			{
				return z0ZzZzehf.z0eak;
			}
		}

		public static byte[] GetCharBytes(char c)
		{
			if (c < z0ZzZzmvg.z0fdk)
			{
				return new byte[1] { (byte)c };
			}
			int cCode = GetCharCode(c);
			bool encodeOK = cCode > 0;
			if (encodeOK)
			{
				return new byte[2]
				{
					(byte)(cCode >> 8),
					(byte)(cCode & 0xFF)
				};
			}
			return new byte[1] { 63 };
		}

		public override string EncodingName
		{
			get
			{
				return z0ZzZznjf.z0mdk;
			}
		}
		
		public override int GetMaxByteCount(int charCount)
		{
			return charCount * 2 + 2;
		}
		
		/// <summary>
		/// Narrows the row window by start code until at most eleven rows remain, then scans
		/// downward for the first row that starts at or below the code. Example: a row {0x8140, a,
		/// b, c} maps 0x8142 to column 3, which is c.
		/// </summary>
		private static char DecodeChar(ushort cCode)
		{
			if (cCode < 127)
			{
				return (char)cCode;
			}
			int low = 0;
			int high = decodeTable.Length - 1;
			while (high - low > 10)
			{
				int middle = (low + high) / 2;
				ushort start = decodeTable[middle][0];
				if (cCode < start)
				{
					high = middle - 1;
				}
				else
				{
					low = middle;
				}
			}
			for (int row = high; row >= low; row--)
			{
				int column = cCode - decodeTable[row][0] + 1;
				if (column < 1)
				{
					continue;
				}
				if (column < decodeTable[row].Length)
				{
					return (char)decodeTable[row][column];
				}
				// The first row starting at or below the code decides the result; a code past that
				// row's end is unmapped and falls through to the fixed default.
				break;
			}
			return (char)z0ZzZzmvg.z0egj;
		}
		
		public override string BodyName
		{
			get
			{
				return z0ZzZzehf.z0eak;
			}
		}
		
		/// <summary>
		/// Returns 0 for unmapped characters, so callers treat only positive codes as encodable.
		/// </summary>
		private static int GetCharCode(char c)
		{
			int index = Array.BinarySearch<ushort>(keys, c);
			if (index >= 0)
			{
				return table[index];
			}
			index = FindRange(validKeys, c);
			if (index >= 0)
			{
				return c - offsets[index];
			}
			return 0;
		}
		
		public override int GetByteCount(char[] chars, int index, int count)
		{
			if (chars == null)
			{
				throw new ArgumentNullException(z0ZzZzngf.z0adk_jiejie20250110151206);
			}
			// An empty array returns 0 without checking index or count.
			if (chars.Length == 0)
			{
				return 0;
			}
			int result = 0;
			// Counts 1 for each character below 127, 2 for each mappable one, and 1 for the '?'
			// written for any other.
			for (int i = index + count - 1; i >= index; i--)
			{
				if (chars[i] < 127)
				{
					result++;
				}
				else if (GetCharCode(chars[i]) > 0)
				{
					result += 2;
				}
				else
				{
					result++;
				}
			}
			return result;
		}

		/// <summary>
		/// Private, so Instance is the only object of this class.
		/// </summary>
		private GB2312Encoding()
		{
		}
		
		public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
		{
			int last = byteIndex + byteCount - 1;
			int charPosition = charIndex;
			int maxCharPosition = chars.Length - 1;
			int position = byteIndex;
			// Stops once the output buffer is full, which can leave trailing input undecoded
			// without notice; the return value counts the characters written.
			while (position <= last && charPosition <= maxCharPosition)
			{
				byte data = bytes[position];
				if (data < 127)
				{
					chars[charPosition++] = (char)data;
				}
				else if (position < last)
				{
					ushort cCode = (ushort)((bytes[position] << 8) + bytes[position + 1]);
					chars[charPosition++] = DecodeChar(cCode);
					position++;
				}
				else
				{
					chars[charPosition++] = '?';
				}
				position++;
			}
			return charPosition - charIndex;
		}

		public override int GetMaxCharCount(int byteCount)
		{
			return byteCount + 1;
		}
		
		public override int CodePage
		{
			get
			{
				return 936;
			}
		}
	}
}
