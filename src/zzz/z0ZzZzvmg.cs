/*
 * Turns license text into parsed license records. The entry method splits the text into pieces,
 * hex-decodes each one, reads a version byte and passes the bytes to a version-specific parser.
 * Each parser checks a one-byte checksum, reads optional fields gated by a flags word and returns
 * them as a positional object array. Versions 4 and 5 are first run through z0ZzZzvpg.z0zfk, and
 * every parser reads through a z0ZzZzkng in a fixed order. Separately, two overloads search types
 * for a five-parameter bool method and cache the match in static fields that persist across calls.
 */
namespace zzz
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.IO;
	using System.Web;
	using System.ComponentModel;

	#pragma warning disable 1591
	/// <summary>
	/// Holds only static members; the public constructor creates an instance with no state.
	/// </summary>
	[ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
	sealed public class z0ZzZzvmg
	{
		/// <summary>
		/// Cache shared by both FindValidatorType overloads: null means no search has run yet,
		/// typeof(Exception) means a search ran and found nothing, and any other value is the type
		/// that declared the matching method.
		/// </summary>
		private static System.Type validatorType;
		/// <summary>
		/// Set together with validatorType when a match is found, so the two always describe the
		/// same type.
		/// </summary>
		private static MethodInfo validatorMethod;
		public z0ZzZzvmg(){}

		/// <summary>
		/// Returns the cached result without searching unless the cache is still null and the
		/// argument really is a Type[]; a non-array argument just returns the current cache value.
		/// </summary>
		private static System.Type FindValidatorType( System.Object types )
		{
			// A previous failed search left the sentinel here, so later calls return null at once
			// instead of scanning again.
			if (validatorType == typeof(Exception))
			{
				return null;
			}
			if (!(validatorType == null && types is Type[]))
			{
				return validatorType;
			}
			Type[] typeArray = ((Type[]) types);
			foreach (Type type in typeArray)
			{
				// Only public, concrete, non-attribute classes are considered; the first one with
				// a matching method wins, so the order of the array decides between candidates.
				if (type.IsPublic && type.IsClass && !type.IsSubclassOf(typeof(Attribute)) && !type.IsAbstract)
				{
					foreach (MethodInfo methodInfo in type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public))
					{
						// Property accessors and other special-name methods are skipped even if
						// their signature happens to match.
						if (!methodInfo.IsSpecialName)
						{
							ParameterInfo[] parameters = methodInfo.GetParameters();
							if (parameters != null && parameters.Length == 5 && methodInfo.ReturnType == typeof(bool))
							{
								// The signature must match exactly in this order: HttpContext,
								// string, string, byte[], Exception, returning bool; a derived
								// parameter type does not count.
								if (parameters[0].ParameterType == typeof(HttpContext) && parameters[1].ParameterType == typeof(string) && parameters[2].ParameterType == typeof(string) && parameters[3].ParameterType == typeof(byte[]) && parameters[4].ParameterType == typeof(Exception))
								{
									zzz.z0ZzZzvmg.validatorType = type;
									zzz.z0ZzZzvmg.validatorMethod = methodInfo;
									return zzz.z0ZzZzvmg.validatorType;
								}
							}
						}
					}
				}
			}
			if (zzz.z0ZzZzvmg.validatorType != null)
			{
				return zzz.z0ZzZzvmg.validatorType;
			}
			// Records the failure with the sentinel so the scan is not repeated; the caller still
			// gets null.
			zzz.z0ZzZzvmg.validatorType = typeof(Exception);
			return null;
		}

		/// <summary>
		/// Reads hex digits in pairs and ignores every other character, so separators such as
		/// dashes or spaces are allowed; for example "4A-1f" yields { 0x4A, 0x1F }.
		/// </summary>
		static private byte[] HexToBytes( System.String text )
		{
			// Null or empty text gives null, but text with no hex digits gives an empty array,
			// which ParseLicense then rejects.
			if (text == (System.String)null || text.Length == 0)
			{
				return (byte[])null;
			}
			int num = 0;
			byte b = (byte)0;
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				int num2 = zzz.z0ZzZzvmg.HexValue(c);
				if (num2 >= 0)
				{
					// Shifts the pending nibble up and adds the new one; b is reset after each
					// full pair, so it never holds more than two digits.
					b = (byte)((b << 4) + num2);
					num++;
					// A byte is written only after an even number of digits, so a trailing odd
					// digit is dropped.
					if (num % 2 == 0)
					{
						memoryStream.WriteByte(b);
						b = (byte)0;
					}
				}
			}
			memoryStream.Close();
			return memoryStream.ToArray();
		}

		/// <summary>
		/// The first byte of data selects the format, and the same reader is passed on so that the
		/// version-specific parser continues from the next byte.
		/// </summary>
		static private System.Object ParseLicense( System.Byte[] data,  System.Boolean reportErrors,  System.String sourceText )
		{
			if (data != (System.Byte[])null && data.Length != 0)
			{
				System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(data);
				try
				{
					z0ZzZzkng reader = new z0ZzZzkng(memoryStream);
					byte version = (byte)reader.z0ddk();
					// Versions below 2 are rejected here, before the switch.
					if (version < 2)
					{
						return null;
					}
					switch (version)
					{
					case 1:
					case 2:
						return zzz.z0ZzZzvmg.ParseVersion1Or2((int)version, reader, data, reportErrors, sourceText);
					case 3:
						return zzz.z0ZzZzvmg.ParseVersion3(reader, data, reportErrors, sourceText, true);
					case 4:
						return zzz.z0ZzZzvmg.ParseVersion4(reader, data, reportErrors, sourceText);
					case 5:
						return zzz.z0ZzZzvmg.ParseVersion5(reader, data, reportErrors, sourceText);
					// Unknown versions give null rather than an exception.
					default:
						memoryStream.Close();
						return null;
					}
				}
				finally
				{
					// On every exit, including the early returns and any exception from a parser,
					// the stream is passed to z0ZzZzpvg.z0zfk as an IDisposable.
					if (memoryStream != null)
						zzz.z0ZzZzpvg.z0zfk((IDisposable)memoryStream);
				}
			}
			return null;
		}

		/// <summary>
		/// Maps one hex digit to its value 0 to 15 and any other character to -1; for example 'c'
		/// gives 99 - 97 + 10 = 12 and 'C' gives 67 - 65 + 10 = 12.
		/// </summary>
		static private int HexValue( System.Char c )
		{
			int result = -1;
			if (c >= '0' && c <= '9')
			{
				result = (int)c - 48;
			}
			else
			{
				if (c >= 'a' && c <= 'f')
				{
					result = (int)c - 97 + 10;
				}
				else
				{
					if (c >= 'A' && c <= 'F')
					{
						result = (int)c - 65 + 10;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Searches every type in the assembly under the same cache rules as the Type[] overload,
		/// but filters only on IsPublic and does not skip special-name methods.
		/// </summary>
		static private Type FindValidatorType( Assembly assembly )
		{
			if (zzz.z0ZzZzvmg.validatorType == typeof(Exception))
			{
				return null;
			}
			if (!(zzz.z0ZzZzvmg.validatorType == null && assembly != null))
			{
				return zzz.z0ZzZzvmg.validatorType;
			}
			// GetTypes can throw if some types in the assembly fail to load; no exception is
			// caught here.
			foreach (Type type in assembly.GetTypes())
			{
				if (type.IsPublic)
				{
					foreach (MethodInfo methodInfo in type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public))
					{
						ParameterInfo[] parameters = methodInfo.GetParameters();
						if (parameters != null && parameters.Length == 5 && methodInfo.ReturnType == typeof(bool))
						{
							bool flag = parameters[0].ParameterType == typeof(HttpContext) && parameters[1].ParameterType == typeof(string) && parameters[2].ParameterType == typeof(string) && parameters[3].ParameterType == typeof(byte[]) && parameters[4].ParameterType == typeof(Exception);
							if (flag)
							{
								zzz.z0ZzZzvmg.validatorType = type;
								zzz.z0ZzZzvmg.validatorMethod = methodInfo;
								return zzz.z0ZzZzvmg.validatorType;
							}
						}
					}
				}
			}
			if (zzz.z0ZzZzvmg.validatorType == null)
			{
				zzz.z0ZzZzvmg.validatorType = typeof(Exception);
				return null;
			}
			return zzz.z0ZzZzvmg.validatorType;
		}

		/// <summary>
		/// Parses the version 3 layout from the raw bytes, with the reader placed just after the
		/// version byte, and returns null when the checksum does not match.
		/// </summary>
		static private System.Object ParseVersion3( z0ZzZzkng reader,  System.Byte[] data,  System.Boolean reportErrors,  System.String sourceText,  System.Boolean extended )
		{
			int value0 = 0;
			int value16 = 0;
			long value21 = 0L;
			string value4 = null;
			string value2 = null;
			string value23 = null;
			bool value25 = false;
			int count = 0;
			// Defaults used when a flag bit is absent: no expiry (MaxValue), two far-future dates,
			// and a list marker of 2.
			DateTime expireDate = DateTime.MaxValue;
			int value3 = 0;
			int checkValue = int.MaxValue;
			int version = 3;
			int value19 = 0;
			int value10 = 0;
			long flags = 0L;
			string value7 = null;
			string value6 = null;
			string value8 = null;
			string value15 = null;
			DateTime value9 = new DateTime(3000, 1, 1);
			DateTime value5 = new DateTime(3000, 1, 1);
			string value20 = null;
			string value22 = null;
			int value17 = 0;
			int listMarker = 2;
			int value28 = 0;
			int[] idList = null;
			byte storedChecksum = (byte)reader.z0ddk();
			int checksum = 0;
			// The checksum covers bytes 2 to the end, which leaves out the version byte and the
			// stored checksum byte itself.
			for (int index = 2; index < data.Length; index++)
			{
				checksum += data[index];
			}
			// The sum is XORed with 113 and then cut to a byte; for example a sum of 300 gives 300
			// ^ 113 = 349, and (byte)349 = 93.
			checksum = (byte)(checksum ^ 113);
			if (checksum != storedChecksum)
			{
				return null;
			}
			// Each flag bit that is set means one more field follows; the fields are read in this
			// fixed sequence, which is not the order of the bit values, so the reads must not be
			// reordered.
			flags = reader.z0kdk();
			if ((flags & 16L) == 16L)
			{
				value21 = reader.z0zfk();
			}
			// Bits 16 and 32768 both fill value21, one through z0zfk and one through z0kdk; if
			// both are set, the second read overwrites the first.
			if ((flags & 32768L) == 32768L)
			{
				value21 = reader.z0kdk();
			}
			if ((flags & 2L) == 2L)
			{
				value22 = reader.z0gdk();
			}
			if ((flags & 8L) == 8L)
			{
				value23 = reader.z0gdk();
			}
			if ((flags & 4L) == 4L)
			{
				// Dates are stored as a day count from 1 January 1980; for example 365 gives 31
				// December 1980, because 1980 has 366 days.
				value9 = new DateTime(1980, 1, 1).AddDays((double)reader.z0zfk());
			}
			if ((flags & 64L) == 64L)
			{
				value20 = reader.z0gdk();
			}
			if ((flags & 128L) == 128L)
			{
				value16 = reader.z0jdk();
			}
			if ((flags & 2048L) == 2048L)
			{
				value2 = reader.z0gdk();
			}
			if ((flags & 256L) == 256L)
			{
				value4 = reader.z0gdk();
			}
			if ((flags & 1024L) == 1024L)
			{
				value5 = new DateTime(1980, 1, 1).AddDays((double)reader.z0zfk());
			}
			if ((flags & 8388608L) == 8388608L)
			{
				value15 = reader.z0gdk();
			}
			if ((flags & 134217728L) == 134217728L)
			{
				value8 = reader.z0gdk();
			}
			if ((flags & 16384L) == 16384L)
			{
				value7 = reader.z0gdk();
			}
			if ((flags & 262144L) == 262144L)
			{
				value6 = reader.z0gdk();
			}
			if ((flags & 4194304L) == 4194304L)
			{
				count = reader.z0zfk();
			}
			else
			{
				// When no count is stored, the count defaults to 1.
				count = 1;
			}
			if ((flags & 33554432L) == 33554432L)
			{
				int day = reader.z0zfk();
				expireDate = new DateTime(1980, 1, 1).AddDays((double)day);
			}
			if ((flags & 536870912L) == 536870912L)
			{
				listMarker = reader.z0zfk();
				// The list follows only when the marker equals 100; a length of zero or less
				// leaves idList null.
				if (listMarker == 100)
				{
					int length = reader.z0jdk();
					if (length > 0)
					{
						List<int> list = new List<int>();
						for (int i = 0; i < length; i++)
						{
							list.Add((int)reader.z0jdk());
						}
						idList = list.ToArray();
					}
				}
			}
			if ((flags & 536870912L) == 1073741824L)
			{
				value28 = reader.z0jdk();
			}
			value0 = reader.z0jdk();
			value3 = reader.z0zfk();
			// This is the fallback check value; it is replaced by a hash whenever z0qdk returns
			// false.
			checkValue = value3 + 30;
			if (!reader.z0qdk())
			{
				// Clears the stored checksum byte in the caller's array before hashing, so that
				// byte does not affect the hash; the last 4 bytes are excluded, and the first 4
				// hash bytes become the Int32.
				data[1] = 0;
				byte[] hash = zzz.z0ZzZzgoj.z0zfk(data, 0, data.Length - 4);
				checkValue = BitConverter.ToInt32(hash, 0);
			}
			// The consumer reads these values by position, so the element order must not change;
			// this array has 29 entries, with flags at index 11 and idList at index 27.
			return new object[]
			{
				value0,
				storedChecksum,
				value2,
				value3,
				value4,
				value5,
				value6,
				value7,
				value8,
				value9,
				value10,
				flags,
				count,
				expireDate,
				sourceText,
				value15,
				value16,
				value17,
				checkValue,
				value19,
				value20,
				value21,
				value22,
				value23,
				version,
				value25,
				listMarker,
				idList,
				value28
			};
		}

		/// <summary>
		/// Same field layout as version 3, plus one more field under the sign bit, but the bytes
		/// after the version byte are first run through z0ZzZzvpg.z0zfk and then parsed from a new
		/// reader.
		/// </summary>
		static private System.Object ParseVersion4( z0ZzZzkng reader,  System.Byte[] data,  System.Boolean reportErrors,  System.String sourceText )
		{
			byte[] key = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
			byte[] iv = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
			// The version byte is left out, so the decrypted buffer starts with the stored
			// checksum and the caller's array is not modified.
			byte[] encrypted = new byte[data.Length - 1];
			System.Array.Copy(data, 1, encrypted, 0, encrypted.Length);
			data = zzz.z0ZzZzvpg.z0zfk(encrypted, key, iv, true);
			System.IO.MemoryStream input = new System.IO.MemoryStream(data);
			reader = new z0ZzZzkng(input);
			int value0 = 0;
			int value16 = 0;
			long value21 = 0L;
			string value4 = null;
			string value2 = null;
			string value23 = null;
			bool value25 = false;
			int count = 0;
			DateTime expireDate = DateTime.MaxValue;
			int value3 = 0;
			int checkValue = int.MaxValue;
			int version = 4;
			int value19 = 0;
			int value10 = 0;
			long flags = 0L;
			string value7 = null;
			string value6 = null;
			string value8 = null;
			string value15 = null;
			DateTime value9 = new DateTime(3000, 1, 1);
			DateTime value5 = new DateTime(3000, 1, 1);
			string value20 = null;
			string value22 = null;
			int value17 = 0;
			int listMarker = 2;
			int value28 = 0;
			int value29 = 0;
			int[] idList = null;
			// Byte 0 of the decrypted buffer is the stored checksum, and the sum below still
			// starts at index 2.
			byte storedChecksum = (byte)reader.z0ddk();
			int checksum = 0;
			for (int index = 2; index < data.Length; index++)
			{
				checksum += data[index];
			}
			checksum = (byte)(checksum ^ 113);
			if (checksum != storedChecksum)
			{
				return null;
			}
			flags = reader.z0kdk();
			if ((flags & 16L) == 16L)
			{
				value21 = reader.z0zfk();
			}
			if ((flags & 32768L) == 32768L)
			{
				value21 = reader.z0kdk();
			}
			if ((flags & 2L) == 2L)
			{
				value22 = reader.z0gdk();
			}
			if ((flags & 8L) == 8L)
			{
				value23 = reader.z0gdk();
			}
			if ((flags & 4L) == 4L)
			{
				value9 = new DateTime(1980, 1, 1).AddDays((double)reader.z0zfk());
			}
			if ((flags & 64L) == 64L)
			{
				value20 = reader.z0gdk();
			}
			if ((flags & 128L) == 128L)
			{
				value16 = reader.z0jdk();
			}
			if ((flags & 2048L) == 2048L)
			{
				value2 = reader.z0gdk();
			}
			if ((flags & 256L) == 256L)
			{
				value4 = reader.z0gdk();
			}
			if ((flags & 1024L) == 1024L)
			{
				value5 = new DateTime(1980, 1, 1).AddDays((double)reader.z0zfk());
			}
			if ((flags & 8388608L) == 8388608L)
			{
				value15 = reader.z0gdk();
			}
			if ((flags & 134217728L) == 134217728L)
			{
				value8 = reader.z0gdk();
			}
			if ((flags & 16384L) == 16384L)
			{
				value7 = reader.z0gdk();
			}
			if ((flags & 262144L) == 262144L)
			{
				value6 = reader.z0gdk();
			}
			if ((flags & 4194304L) == 4194304L)
			{
				count = reader.z0zfk();
			}
			else
			{
				count = 1;
			}
			if ((flags & 33554432L) == 33554432L)
			{
				int day = reader.z0zfk();
				expireDate = new DateTime(1980, 1, 1).AddDays((double)day);
			}
			if ((flags & 536870912L) == 536870912L)
			{
				listMarker = reader.z0zfk();
				if (listMarker == 100)
				{
					int length = reader.z0jdk();
					if (length > 0)
					{
						List<int> list = new List<int>();
						for (int i = 0; i < length; i++)
						{
							list.Add((int)reader.z0jdk());
						}
						idList = list.ToArray();
					}
				}
			}
			if ((flags & 1073741824L) == 1073741824L)
			{
				value28 = reader.z0jdk();
			}
			// Bit 31 of the flags, written as a negative long because bit 31 is set in the low
			// word.
			if ((flags & -2147483648L) == -2147483648L)
			{
				value29 = reader.z0zfk();
			}
			value0 = reader.z0jdk();
			value3 = reader.z0zfk();
			checkValue = value3 + 30;
			if (!reader.z0qdk())
			{
				// Index 0 holds the stored checksum in the decrypted buffer, so that byte is the
				// one cleared before hashing.
				data[0] = 0;
				byte[] hash = zzz.z0ZzZzgoj.z0zfk(data, 0, data.Length - 4);
				checkValue = BitConverter.ToInt32(hash, 0);
			}
			// Same order as version 3, with value29 added at index 29, for 30 entries in all.
			return new object[]
			{
				value0,
				storedChecksum,
				value2,
				value3,
				value4,
				value5,
				value6,
				value7,
				value8,
				value9,
				value10,
				flags,
				count,
				expireDate,
				sourceText,
				value15,
				value16,
				value17,
				checkValue,
				value19,
				value20,
				value21,
				value22,
				value23,
				version,
				value25,
				listMarker,
				idList,
				value28,
				value29
			};
		}

		/// <summary>
		/// Same steps as version 4, except that the checksum is XORed with 210, the fallback check
		/// value adds 35, and one more field is gated by bit 33.
		/// </summary>
		static private System.Object ParseVersion5( z0ZzZzkng reader,  System.Byte[] data,  System.Boolean reportErrors,  System.String sourceText )
		{
			byte[] key = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
			byte[] iv = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
			byte[] encrypted = new byte[data.Length - 1];
			System.Array.Copy(data, 1, encrypted, 0, encrypted.Length);
			data = zzz.z0ZzZzvpg.z0zfk(encrypted, key, iv, true);
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(data);
			reader = new z0ZzZzkng(memoryStream);
			int value0 = 0;
			int value16 = 0;
			long value21 = 0L;
			string value4 = null;
			string value2 = null;
			string value23 = null;
			bool value25 = false;
			int count = 0;
			DateTime expireDate = DateTime.MaxValue;
			int value3 = 0;
			int checkValue = int.MaxValue;
			int version = 4;
			int value19 = 0;
			int value10 = 0;
			long flags = 0L;
			string value7 = null;
			string value6 = null;
			string value8 = null;
			string value15 = null;
			DateTime value9 = new DateTime(3000, 1, 1);
			DateTime value5 = new DateTime(3000, 1, 1);
			string value20 = null;
			string value22 = null;
			int value17 = 0;
			int listMarker = 2;
			int value28 = 0;
			int value29 = 0;
			// The field defaults to 1 when bit 33 is absent, unlike the other integer fields,
			// which default to 0.
			int value30 = 1;
			int[] idList = null;
			byte storedChecksum = (byte)reader.z0ddk();
			int checksum = 0;
			for (int index = 2; index < data.Length; index++)
			{
				checksum += data[index];
			}
			// For example a sum of 300 gives 300 ^ 210 = 510, and (byte)510 = 254.
			checksum = (byte)(checksum ^ 210);
			if (checksum != storedChecksum)
			{
				return null;
			}
			flags = reader.z0kdk();
			if ((flags & 16L) == 16L)
			{
				value21 = reader.z0zfk();
			}
			if ((flags & 32768L) == 32768L)
			{
				value21 = reader.z0kdk();
			}
			if ((flags & 2L) == 2L)
			{
				value22 = reader.z0gdk();
			}
			if ((flags & 8L) == 8L)
			{
				value23 = reader.z0gdk();
			}
			if ((flags & 4L) == 4L)
			{
				value9 = new DateTime(1980, 1, 1).AddDays((double)reader.z0zfk());
			}
			if ((flags & 64L) == 64L)
			{
				value20 = reader.z0gdk();
			}
			if ((flags & 128L) == 128L)
			{
				value16 = reader.z0jdk();
			}
			if ((flags & 2048L) == 2048L)
			{
				value2 = reader.z0gdk();
			}
			if ((flags & 256L) == 256L)
			{
				value4 = reader.z0gdk();
			}
			if ((flags & 1024L) == 1024L)
			{
				value5 = new DateTime(1980, 1, 1).AddDays((double)reader.z0zfk());
			}
			if ((flags & 8388608L) == 8388608L)
			{
				value15 = reader.z0gdk();
			}
			if ((flags & 134217728L) == 134217728L)
			{
				value8 = reader.z0gdk();
			}
			if ((flags & 16384L) == 16384L)
			{
				value7 = reader.z0gdk();
			}
			if ((flags & 262144L) == 262144L)
			{
				value6 = reader.z0gdk();
			}
			if ((flags & 4194304L) == 4194304L)
			{
				count = reader.z0zfk();
			}
			else
			{
				count = 1;
			}
			if ((flags & 33554432L) == 33554432L)
			{
				int day = reader.z0zfk();
				expireDate = new DateTime(1980, 1, 1).AddDays((double)day);
			}
			if ((flags & 536870912L) == 536870912L)
			{
				listMarker = reader.z0zfk();
				if (listMarker == 100)
				{
					int length = reader.z0jdk();
					if (length > 0)
					{
						List<int> list = new List<int>();
						for (int i = 0; i < length; i++)
						{
							list.Add((int)reader.z0jdk());
						}
						idList = list.ToArray();
					}
				}
			}
			if ((flags & 1073741824L) == 1073741824L)
			{
				value28 = reader.z0jdk();
			}
			if ((flags & -2147483648L) == -2147483648L)
			{
				value29 = reader.z0zfk();
			}
			// Bit 33 lies above 32 bits, so flags must stay a long for this test to work.
			if ((flags & 8589934592L) == 8589934592L)
			{
				value30 = reader.z0zfk();
			}
			value0 = reader.z0jdk();
			value3 = reader.z0zfk();
			checkValue = value3 + 35;
			if (!reader.z0qdk())
			{
				data[0] = 0;
				byte[] hash = zzz.z0ZzZzgoj.z0zfk(data, 0, data.Length - 4);
				checkValue = BitConverter.ToInt32(hash, 0);
			}
			// Version 4 entries plus value30 at index 30, for 31 entries in all.
			return new object[]
			{
				value0,
				storedChecksum,
				value2,
				value3,
				value4,
				value5,
				value6,
				value7,
				value8,
				value9,
				value10,
				flags,
				count,
				expireDate,
				sourceText,
				value15,
				value16,
				value17,
				checkValue,
				value19,
				value20,
				value21,
				value22,
				value23,
				version,
				value25,
				listMarker,
				idList,
				value28,
				value29,
				value30
			};
		}

		/// <summary>
		/// Handles the older layout, whose flags word is an int and uses a different bit for each
		/// field than versions 3 to 5.
		/// </summary>
		static private System.Object ParseVersion1Or2( System.Int32 version,  z0ZzZzkng reader,  System.Byte[] data,  System.Boolean reportErrors,  System.String sourceText )
		{
			int value0 = 0;
			int value16 = 0;
			long value21 = 0L;
			string value4 = null;
			string value2 = null;
			string value23 = null;
			bool value25 = false;
			int count = 0;
			DateTime expireDate = DateTime.MaxValue;
			int value3 = 0;
			int checkValue = int.MaxValue;
			int value19 = 0;
			int flags = 0;
			long value11 = 0L;
			string value7 = null;
			string value6 = null;
			string value8 = null;
			string value15 = null;
			DateTime value9 = new DateTime(3000, 1, 1);
			DateTime value5 = new DateTime(3000, 1, 1);
			string value20 = null;
			string value22 = null;
			int value17 = 0;
			byte storedChecksum = (byte)reader.z0ddk();
			int checksum = 0;
			for (int index = 2; index < data.Length; index++)
			{
				checksum += data[index];
			}
			// Same checksum rule as the newer formats, with 218 as the XOR value.
			checksum = (byte)(checksum ^ 218);
			if (checksum != storedChecksum)
			{
				return null;
			}
			// Version 1 and version 2 read the flags word through different reader methods, so the
			// following fields start at a position that depends on the version.
			if (version == 1)
			{
				flags = reader.z0jdk();
			}
			else if (version == 2)
			{
				flags = reader.z0zfk();
			}
			// Bits 8 and 16 both fill value21, and the later read wins if both are set.
			if ((flags & 8) == 8)
			{
				value21 = reader.z0zfk();
			}
			if ((flags & 16) == 16)
			{
				value21 = reader.z0kdk();
			}
			if ((flags & 1) == 1)
			{
				value22 = reader.z0gdk();
			}
			if ((flags & 2) == 2)
			{
				value23 = reader.z0gdk();
			}
			if ((flags & 32) == 32)
			{
				value9 = new DateTime(1980, 1, 1).AddDays((double)reader.z0zfk());
			}
			if ((flags & 128) == 128)
			{
				value20 = reader.z0gdk();
			}
			if ((flags & 256) == 256)
			{
				value16 = reader.z0jdk();
			}
			if ((flags & 512) == 512)
			{
				value2 = reader.z0gdk();
			}
			if ((flags & 1024) == 1024)
			{
				value4 = reader.z0gdk();
			}
			if ((flags & 2048) == 2048)
			{
				value5 = new DateTime(1980, 1, 1).AddDays((double)reader.z0zfk());
			}
			if ((flags & 4096) == 4096)
			{
				value15 = reader.z0gdk();
			}
			if ((flags & 16384) == 16384)
			{
				value8 = reader.z0gdk();
			}
			if ((flags & 65536) == 65536)
			{
				value7 = reader.z0gdk();
			}
			if ((flags & 524288) == 524288)
			{
				value6 = reader.z0gdk();
			}
			if ((flags & 16777216) == 16777216)
			{
				count = reader.z0zfk();
			}
			else
			{
				count = 1;
			}
			if ((flags & 67108864) == 67108864)
			{
				int day = reader.z0zfk();
				expireDate = new DateTime(1980, 1, 1).AddDays((double)day);
			}
			// After the optional fields, two fixed fields are always read, in this order.
			value0 = reader.z0jdk();
			value3 = reader.z0zfk();
			checkValue = value3 + 30;
			if (!reader.z0qdk())
			{
				// Clears the stored checksum byte in the caller's array before hashing the bytes
				// up to 4 from the end.
				data[1] = 0;
				byte[] hash = zzz.z0ZzZzgoj.z0zfk(data, 0, data.Length - 4);
				checkValue = BitConverter.ToInt32(hash, 0);
			}
			// Builds a 46-character string by adding each offset to the matching loaded value,
			// then puts it in front of value4.
			int[] prefixData = new int[46];
			zzz.z0ZzZzpvg.z0zfk((System.Array)prefixData, zzz.z0ZzZznvg.z0zfk(zzz.z0ZzZzmvg.z0hjj), 0);
			int[] prefixOffsets = new int[]
			{
				663, 266, 502, 99, 158, 635, 409, 416, 837, 293,
				273, 830, 346, 387, 941, 206, 117, 597, 32, 395,
				43, 872, 276, 278, 379, 341, 582, 76, 760, 260,
				189, 75, 259, 720, 866, 240, 221, 333, 811, 669,
				484, 87, 934, 630, 76, 503
			};
			StringBuilder prefix = new StringBuilder();
			for (int index = 0; index < prefixData.Length; index++)
			{
				prefix.Append((char)(prefixData[index] + prefixOffsets[index]));
			}
			value4 = prefix.ToString() + value4;
			// For this format the parsed expiry is replaced with MinValue, and bits 1024 and
			// 4194304 are forced on in the returned flags, whatever the data held.
			expireDate = DateTime.MinValue;
			flags |= 1024;
			flags |= 4194304;
			// Builds a 13-character string the same way, and value25 becomes true only when
			// value23 equals it exactly.
			int[] markerData = new int[13];
			zzz.z0ZzZzpvg.z0zfk((System.Array)markerData, zzz.z0ZzZznvg.z0zfk(zzz.z0ZzZzmvg.z0uej), 0);
			int[] markerOffsets = new int[]
			{
				663, 11, 318, 557, 248, 985, 102, 75, 175, 889,
				294, 492, 369
			};
			StringBuilder marker = new StringBuilder();
			for (int index = 0; index < markerData.Length; index++)
			{
				marker.Append((char)(markerData[index] + markerOffsets[index]));
			}
			if (value23 == marker.ToString())
			{
				value25 = true;
			}
			// Unlike the newer layouts, flags sits at index 10 and value11 at index 11, and there
			// are no list fields, for 26 entries in all.
			return new object[]
			{
				value0,
				storedChecksum,
				value2,
				value3,
				value4,
				value5,
				value6,
				value7,
				value8,
				value9,
				flags,
				value11,
				count,
				expireDate,
				sourceText,
				value15,
				value16,
				value17,
				checkValue,
				value19,
				value20,
				value21,
				value22,
				value23,
				version,
				value25
			};
		}

		/// <summary>
		/// Returns the accepted records for all license pieces in the text, or null when the text
		/// is empty, no piece is accepted, or any step throws.
		/// </summary>
		internal static System.Object[] z0zfk(System.String licenseText,System.Boolean reportErrors,System.Object arg2,System.String arg3,System.Int32 arg4,System.String arg5,System.String arg6)
		{
			try
			{
				if (licenseText == (System.String)null || licenseText.Length == 0)
				{
					return (object[])null;
				}
				System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
				// The six split characters are loaded from a table rather than written inline;
				// runs of separators produce empty pieces, which the blank check below skips.
				char[] separators = new char[6];
				zzz.z0ZzZzpvg.z0zfk((System.Array)separators, zzz.z0ZzZznvg.z0zfk(zzz.z0ZzZzmvg.z0fhj), 0);
				string[] array = licenseText.Split(separators);
				foreach (string text in array)
				{
					if (text != (string)null && text.Trim().Length > 0)
					{
						// Each piece is trimmed before decoding, and the same trimmed text is kept
						// as the source text in the parsed array.
						byte[] array2 = zzz.z0ZzZzvmg.HexToBytes(text.Trim());
						bool flag = array2 != (byte[])null;
						if (flag)
						{
							object[] array3 = (object[])zzz.z0ZzZzvmg.ParseLicense(array2, reportErrors, text.Trim());
							if (array3 != (object[])null && array3.Length != 0)
							{
								z0ZzZznmg z0ZzZznmg = new z0ZzZznmg();
								// A parsed array is kept only if a fresh z0ZzZznmg accepts it;
								// rejected or unparsable pieces are skipped without stopping the
								// loop.
								bool flag2 = z0ZzZznmg.z0zfk((object)array3, 0, 0, DateTime.MinValue, null);
								if (flag2)
								{
									arrayList.Add(z0ZzZznmg);
								}
							}
						}
					}
				}
				bool flag3 = arrayList.Count == 0;
				if (flag3)
				{
					return null;
				}
				return arrayList.ToArray();
			}
			catch (Exception)
			{
				// Any exception, including one from a parser or from z0ZzZznmg, discards every
				// piece already accepted and yields null.
				return null;
			}
		}

	}
	#pragma warning restore 1591

}
