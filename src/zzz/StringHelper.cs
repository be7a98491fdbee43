/*
 * Provides static text helpers: cached strings for small integers and characters, hex and base64
 * conversion, width measurement that counts some characters as two, splitting, and list cleanup.
 * The static constructor fills the lookup tables (small-int strings, hex values, base64 values,
 * single-char strings) before any member is used, and the lookup methods index them directly.
 * FromBase64 feeds 6-bit values into the nested BitWriter, which packs them into bytes with the
 * most significant bits first. FormatFloat writes into a caller-supplied char buffer and returns
 * the count written instead of allocating a string.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
namespace zzz
{
	/// <summary>
	/// Holds only static members; every table below is read-only after the static constructor fills
	/// it.
	/// </summary>
	[ComVisible ( false ), EditorBrowsable ( EditorBrowsableState.Never )]
	public class StringHelper
	{
		/// <summary>
		/// Maps each char code below 127 to its index in the base64 alphabet string, or -1 when the
		/// char is absent.
		/// </summary>
		private static readonly int [ ] base64Values ;
		/// <summary>
		/// One cached single-character string per code below the bound CharToString checks, so
		/// those chars need no allocation.
		/// </summary>
		private static readonly string [ ] charStrings ;
		/// <summary>
		/// Maps char codes 0..102 to hex digit values 0..15, or -1 for any other code.
		/// </summary>
		private static readonly int [ ] hexValues ;
		private static readonly Encoding utf8 = Encoding.UTF8 ;
		private static readonly char [ ] hexChars = z0ZzZzgjf.z0cdk.ToCharArray ( ) ;
		[ ThreadStatic ]
		private static char [ ] floatBuffer = new char [ 20 ] ;
		private static readonly char [ ] base64Chars = z0ZzZzxhf.z0vdk.ToCharArray ( ) ;
		/// <summary>
		/// Strings for 0..199, shared by IntToString and FloatToString.
		/// </summary>
		private static readonly string [ ] smallIntStrings ;
		public static string CharToString ( char c )
		{
			if ( c >= '\0' && c < z0ZzZzmvg.z0ack )
			{
				return charStrings [ c ] ;
			}
			return new string ( c , 1 ) ;
		}
		/// <summary>
		/// Counts each char above 255 as two; e.g. "aé中" has three chars, only 中 exceeds 255, so
		/// the result is 4.
		/// </summary>
		public static int GetWideLength ( string text )
		{
			if ( text == null || text.Length == 0 )
			{
				return 0 ;
			}
			int length = text.Length ;
			for ( int index = text.Length - 1 ; index >= 0 ; index -- )
			{
				if ( text [ index ] > 255 )
				{
					length ++ ;
				}
			}
			return length ;
		}
		/// <summary>
		/// Hashes the UTF-8 bytes and reads eight of them starting at startIndex as a long;
		/// BitConverter throws if fewer than eight bytes remain from startIndex.
		/// </summary>
		public static long GetHash64 ( string text , int startIndex )
		{
			if ( text == null || text.Length == 0 )
			{
				throw new ArgumentNullException ( z0ZzZzxxg.z0rdk ) ;
			}
			byte [ ] hash = z0ZzZzgoj.z0zfk ( utf8.GetBytes ( text ) ) ;
			long result = BitConverter.ToInt64 ( hash , startIndex ) ;
			return result ;
		}
		/// <summary>
		/// Returns the number of chars written at index, or 0 when nothing fits. Values of zero and
		/// one become a single digit. Magnitudes over 1e16 and NaN fall back to ToString, and
		/// integer parts beyond 1e8 are written as the integer alone; both fallbacks are truncated
		/// to the space left.
		/// </summary>
		public static int FormatFloat ( char [ ] buffer , int index , float value , int decimals = 10 )
		{
			int bufferLength = buffer.Length ;
			if ( index >= bufferLength )
			{
				return 0 ;
			}
			if ( value == 0f )
			{
				buffer [ index ] = '0' ;
				return 1 ;
			}
			if ( value == 1f )
			{
				buffer [ index ] = '1' ;
				return 1 ;
			}
			if ( value > 1e16f || value < -1e16f || float.IsNaN ( value ) )
			{
				string text = value.ToString ( ) ;
				int count = Math.Min ( text.Length , bufferLength - index ) ;
				Array.Copy ( text.ToCharArray ( ) , 0 , buffer , index , count ) ;
				return count ;
			}
			long intPart = ( long ) value ;
			if ( intPart > 100000000L || intPart < -100000000L )
			{
				string text = intPart.ToString ( ) ;
				int count = Math.Min ( text.Length , bufferLength - index ) ;
				Array.Copy ( text.ToCharArray ( ) , 0 , buffer , index , count ) ;
				return count ;
			}
			// The digit path needs more than ten free slots after index, so it writes nothing when
			// the buffer is shorter.
			if ( index >= bufferLength - 10 )
			{
				return 0 ;
			}
			int start = index ;
			if ( value < 0f )
			{
				value = - value ;
				buffer [ index ++ ] = '-' ;
				intPart = ( long ) value ;
			}
			// significant starts at nine and is lowered as digits are emitted, capping how many
			// digits the integer and fractional parts may produce together.
			int digitStart = index ;
			int significant = 9 ;
			// value is non-negative here; this keeps intPart from exceeding value so that fraction
			// stays in [0, 1).
			if ( intPart > value )
			{
				intPart -- ;
			}
			float fraction = value - intPart ;
			if ( intPart != 0L )
			{
				// Digits come out least significant first and are reversed afterwards; e.g. 305 is
				// written as '5','0','3' and then reversed to "305".
				while ( intPart > 0L && index < bufferLength )
				{
					significant -- ;
					int digit = ( int ) ( intPart % 10L ) ;
					if ( significant > 0 )
					{
						buffer [ index ++ ] = ( char ) ( digit + '0' ) ;
					}
					else
					{
						buffer [ index ++ ] = '0' ;
					}
					intPart = ( intPart - digit ) / 10L ;
				}
			}
			else
			{
				buffer [ index ++ ] = '0' ;
			}
			if ( index > digitStart + 1 )
			{
				Array.Reverse ( buffer , digitStart , index - digitStart ) ;
			}
			// With no fraction left or no significant digits remaining, the integer text is
			// complete.
			if ( ! ( fraction > 0f && significant > 0 ) )
			{
				return index - start ;
			}
			int pointIndex = index ;
			buffer [ index ++ ] = '.' ;
			// Produces fractional digits by repeated multiply-by-ten, while decimals limits how
			// many are produced. Leading fractional zeros do not use up significant until a
			// nonzero digit appears or significant has already dropped below eight.
			while ( fraction > 0f && decimals -- >= 0 && index < bufferLength )
			{
				fraction *= 10f ;
				int digit = ( int ) fraction ;
				if ( digit > fraction )
				{
					digit -- ;
				}
				if ( digit > 0 || significant < 8 )
				{
					significant -- ;
				}
				if ( significant < 0 )
				{
					break ;
				}
				buffer [ index ++ ] = ( char ) ( digit + '0' ) ;
				fraction -= digit ;
			}
			// The last emitted digit is used only for rounding and is never kept. Below '5' it is
			// simply dropped. Otherwise the loop walks back from the preceding char, increments an
			// earlier char and moves index onto it.
			index -- ;
			if ( buffer [ index ] < '5' )
			{
				index -- ;
			}
			else
			{
				index -- ;
				int position = index ;
				while ( position > 0 )
				{
					char c = buffer [ position ] ;
					if ( c == z0ZzZzmvg.z0zzk )
					{
						position -- ;
						c = buffer [ position ] ;
					}
					if ( c == z0ZzZzmvg.z0zjj )
					{
						position -- ;
						continue ;
					}
					buffer [ position ] ++ ;
					index = position ;
					break ;
				}
			}
			// Trims trailing zeros after the point. The index >= pointIndex bound stops the trim
			// before it reaches the integer digits; the point itself goes when nothing follows it.
			if ( buffer [ index ] == '0' )
			{
				while ( index >= pointIndex && ( buffer [ index ] == '0' || buffer [ index ] == '.' ) )
				{
					index -- ;
				}
			}
			// Covers the case where rounding or trimming leaves index on the point.
			if ( buffer [ index ] == '.' )
			{
				index -- ;
			}
			return index + 1 - start ;
		}
		/// <summary>
		/// Whole values 0..199 come from the cached table. Any other value goes through
		/// float.ToString, which uses the current culture.
		/// </summary>
		public static string FloatToString ( float value , int decimals = 10 )
		{
			if ( value == 0f )
			{
				return z0ZzZzsgf.z0sdk ;
			}
			if ( value == 1f )
			{
				return z0ZzZzvff.z0hsk ;
			}
			// e.g. 12.0f casts to 12 and compares equal, so smallIntStrings[12] is returned; 12.5f
			// also casts to 12 but fails the equality and falls through.
			int intValue = ( int ) value ;
			if ( value >= 0f && value < 200f && value == intValue )
			{
				return smallIntStrings [ intValue ] ;
			}
			return value.ToString ( ) ;
		}
		public static string ToBase64String ( byte [ ] data , int lineLength = 0 )
		{
			return null ;
		}
		public static Encoding GetEncoding ( string name )
		{
			return Encoding.GetEncoding ( name ) ;
		}
		/// <summary>
		/// Null or empty data and a non-positive count return null before the range checks, so a
		/// bad offset with count 0 does not throw. Each byte becomes two chars, high nibble first;
		/// e.g. byte 60 looks up hexChars[3] and then hexChars[12].
		/// </summary>
		public static string ToHex ( byte [ ] data , int offset , int count )
		{
			if ( data == null || data.Length == 0 )
			{
				return null ;
			}
			if ( count <= 0 )
			{
				return null ;
			}
			if ( offset < 0 )
			{
				throw new ArgumentOutOfRangeException ( z0ZzZzlgf.z0msk + offset.ToString ( ) ) ;
			}
			if ( offset + count > data.Length )
			{
				throw new ArgumentOutOfRangeException ( z0ZzZzfhf.z0xsk ) ;
			}
			char [ ] chars = new char [ count * 2 ] ;
			for ( int index = 0 ; index < count ; index ++ )
			{
				byte b = data [ index + offset ] ;
				chars [ index * 2 ] = hexChars [ b >> 4 ] ;
				chars [ index * 2 + 1 ] = hexChars [ b & 15 ] ;
			}
			return new string ( chars ) ;
		}
		/// <summary>
		/// Returns the text before the first whitespace char and sets text to whatever follows the
		/// whitespace run; e.g. "set  x y" returns "set" and leaves "x y". Leading whitespace gives
		/// an empty first word. Without whitespace, the whole text is returned and text becomes
		/// empty. Null or empty input is returned unchanged.
		/// </summary>
		public static string SplitFirstWord ( ref string text )
		{
			if ( ! string.IsNullOrEmpty ( text ) )
			{
				int index ;
				for ( index = 0 ; index < text.Length ; index ++ )
				{
					bool isWhiteSpace = char.IsWhiteSpace ( text [ index ] ) ;
					if ( isWhiteSpace )
					{
						string firstWord = text.Substring ( 0 , index ) ;
						string rest = string.Empty ;
						for ( int position = index ; position < text.Length ; position ++ )
						{
							if ( ! char.IsWhiteSpace ( text [ position ] ) )
							{
								rest = text.Substring ( position ) ;
								break ;
							}
						}
						text = rest ;
						return firstWord ;
					}
				}
				string result = text ;
				text = string.Empty ;
				return result ;
			}
			return text ;
		}
		/// <summary>
		/// Walks backwards so that RemoveAt does not shift items still to be visited; returns how
		/// many null or empty items were removed.
		/// </summary>
		public static int RemoveEmptyItems ( List < string > list )
		{
			if ( list == null || list.Count == 0 )
			{
				return 0 ;
			}
			int removed = 0 ;
			for ( int index = list.Count - 1 ; index >= 0 ; index -- )
			{
				string item = list [ index ] ;
				if ( item == null || item.Length == 0 )
				{
					list.RemoveAt ( index ) ;
					removed ++ ;
				}
			}
			return removed ;
		}
		/// <summary>
		/// Reads until ReadLine returns null and leaves the reader open; the caller keeps ownership
		/// of it.
		/// </summary>
		public static List < string > ReadLines ( TextReader reader )
		{
			if ( reader == null )
			{
				throw new ArgumentNullException ( z0ZzZzalf.z0xdk ) ;
			}
			List < string > lines = new List < string > ( ) ;
			string line = reader.ReadLine ( ) ;
			while ( line != null )
			{
				lines.Add ( line ) ;
				line = reader.ReadLine ( ) ;
			}
			return lines ;
		}
		/// <summary>
		/// Counts each char above the constant as two and returns the largest such count. The
		/// foreach casts every element to string, so a non-string element throws
		/// InvalidCastException.
		/// </summary>
		public static int GetMaxWideLength ( IEnumerable items )
		{
			if ( items == null )
				return 0 ;
			int maxLength = 0 ;
			foreach ( string item in items )
			{
				if ( item == null || item.Length == 0 )
					continue ;
				int length = item.Length ;
				int index = 0 ;
				while ( index < item.Length )
				{
					if ( item [ index ] > z0ZzZzmvg.z0czk )
						length ++ ;
					index ++ ;
				}
				if ( length > maxLength )
					maxLength = length ;
			}
			return maxLength ;
		}
		/// <summary>
		/// Chars above code 1000 count as two columns; e.g. "ab中" gives 1 + 1 + 2 = 4.
		/// </summary>
		public static int GetDisplayWidth ( string text )
		{
			if ( text == null || text.Length == 0 )
				return 0 ;
			int width = 0 ;
			int length = text.Length ;
			for ( int index = 0 ; index < length ; index ++ )
			{
				if ( text [ index ] > 1000 )
					width += 2 ;
				else
					width ++ ;
			}
			return width ;
		}
		public static int DigitValue ( char c )
		{
			if ( c < z0ZzZzmvg.z0nyk || c > z0ZzZzmvg.z0agj )
				return -1 ;
			return c - '0' ;
		}
		/// <summary>
		/// Splits on itemSeparator, then splits each item at its first valueSeparator, and returns
		/// the parts flat as key, value, key, value. An item without valueSeparator gets an empty
		/// value; e.g. "a=1;b" with '=' and ';' gives {"a", "1", "b", ""}. A trailing itemSeparator
		/// closes the last item without adding an empty pair.
		/// </summary>
		public static string [ ] SplitPairs ( string text , char valueSeparator , char itemSeparator , bool trim = false )
		{
			if ( text == null || text.Length == 0 )
				return null ;
			List < string > result = new List < string > ( ) ;
			int start = 0 ;
			int last = text.Length - 1 ;
			int index = 0 ;
			while ( index <= last )
			{
				char c = text [ index ] ;
				if ( c == itemSeparator || index == last )
				{
					// At a last char that is not a separator, index is bumped so the substring
					// includes that char; the loop's own increment then ends the loop.
					bool atEnd = index == last && c != itemSeparator ;
					if ( atEnd )
					{
						index ++ ;
					}
					int separatorIndex = text.IndexOf ( valueSeparator , start , index - start ) ;
					if ( trim )
					{
						if ( separatorIndex >= 0 )
						{
							result.Add ( text.Substring ( start , separatorIndex - start ).Trim ( ) ) ;
							result.Add ( text.Substring ( separatorIndex + 1 , index - separatorIndex - 1 ).Trim ( ) ) ;
						}
						else
						{
							result.Add ( text.Substring ( start , index - start ).Trim ( ) ) ;
							result.Add ( string.Empty ) ;
						}
					}
					else
					{
						if ( separatorIndex >= 0 )
						{
							result.Add ( text.Substring ( start , separatorIndex - start ) ) ;
							result.Add ( text.Substring ( separatorIndex + 1 , index - separatorIndex - 1 ) ) ;
						}
						else
						{
							result.Add ( text.Substring ( start , index - start ) ) ;
							result.Add ( string.Empty ) ;
						}
					}
					start = index + 1 ;
				}
				index ++ ;
			}
			if ( result.Count > 0 )
				return result.ToArray ( ) ;
			return null ;
		}
		/// <summary>
		/// Measures width as GetDisplayWidth does and pads with padChar up to width, returning text
		/// unchanged when it is already wide enough; e.g. "中a" has width 3, so width 5 adds two pad
		/// chars. For null or empty text, a negative width makes the string constructor throw.
		/// </summary>
		public static string PadRightByWidth ( string text , int width , char padChar = ' ' )
		{
			if ( text == null || text.Length == 0 )
			{
				return new string ( padChar , width ) ;
			}
			int length = text.Length ;
			int currentWidth = 0 ;
			int index = 0 ;
			while ( index < length )
			{
				bool isWide = text [ index ] > 1000 ;
				if ( isWide )
				{
					currentWidth += 2 ;
				}
				else
				{
					currentWidth ++ ;
				}
				index ++ ;
			}
			bool wideEnough = currentWidth >= width ;
			if ( wideEnough )
				return text ;
			return text + new string ( padChar , width - currentWidth ) ;
		}
		/// <summary>
		/// Trims each item in place and leaves null items as they are.
		/// </summary>
		public static void TrimItems ( List < string > list )
		{
			if ( list == null || list.Count == 0 )
			{
				return ;
			}
			for ( int index = list.Count - 1 ; index >= 0 ; index -- )
			{
				bool notNull = list [ index ] != null ;
				if ( notNull )
				{
					list [ index ] = list [ index ].Trim ( ) ;
				}
			}
		}
		/// <summary>
		/// Tests against the four characters of IsWhiteSpaceChar rather than char.IsWhiteSpace;
		/// null or empty text counts as whitespace.
		/// </summary>
		public static bool IsWhiteSpaceString ( string text )
		{
			if ( text == null || text.Length == 0 )
			{
				return true ;
			}
			int length = text.Length ;
			for ( int index = 0 ; index < length ; index ++ )
			{
				bool notWhiteSpace = ! IsWhiteSpaceChar ( text [ index ] ) ;
				if ( notWhiteSpace )
				{
					return false ;
				}
			}
			return true ;
		}
		/// <summary>
		/// The table maps, for example, 'b' (98) to 98 - 97 + 10 = 11; codes outside it return -1.
		/// </summary>
		public static int HexValue ( char c )
		{
			if ( c < z0ZzZzmvg.z0vpk )
			{
				return hexValues [ c ] ;
			}
			return -1 ;
		}
		/// <summary>
		/// Empty text returns a one-element array holding that empty string, where StringReader
		/// alone would return no lines. Lines split as ReadLine splits them, at \r, \n or \r\n.
		/// </summary>
		public static string [ ] SplitLines ( string text )
		{
			if ( text == null )
				return null ;
			if ( text.Length == 0 )
				return new string [ ] { text } ;
			StringReader reader = new StringReader ( text ) ;
			List < string > lines = new List < string > ( ) ;
			string line = reader.ReadLine ( ) ;
			while ( line != null )
			{
				lines.Add ( line ) ;
				line = reader.ReadLine ( ) ;
			}
			reader.Close ( ) ;
			return lines.ToArray ( ) ;
		}
		public static bool IsHexChar ( char c )
		{
			if ( c < z0ZzZzmvg.z0vpk )
			{
				return hexValues [ c ] >= 0 ;
			}
			return false ;
		}
		/// <summary>
		/// Group and line sizes of zero or less disable the matching separator, and a line break
		/// wins where both fall on the same index. E.g. groupSize 2 and lineSize 4 over six bytes
		/// give two bytes, a space, two bytes, a line break, then two bytes.
		/// </summary>
		public static string ToHexFormatted ( byte [ ] data , int groupSize , int lineSize )
		{
			if ( data == null || data.Length == 0 )
				return null ;
			StringBuilder result = new StringBuilder ( data.Length * 2 ) ;
			int length = data.Length ;
			for ( int index = 0 ; index < length ; index ++ )
			{
				byte b = data [ index ] ;
				if ( index > 0 )
				{
					if ( lineSize > 0 && index % lineSize == 0 )
					{
						result.AppendLine ( ) ;
					}
					else if ( groupSize > 0 && index % groupSize == 0 )
					{
						result.Append ( ' ' ) ;
					}
				}
				result.Append ( hexChars [ b >> 4 ] ) ;
				result.Append ( hexChars [ b & 15 ] ) ;
			}
			return result.ToString ( ) ;
		}
		public static string ToHex ( byte [ ] data )
		{
			if ( data == null || data.Length == 0 )
				return null ;
			int length = data.Length ;
			char [ ] chars = new char [ length * 2 ] ;
			int index = 0 ;
			while ( index < length )
			{
				byte b = data [ index ] ;
				chars [ index * 2 ] = hexChars [ b >> 4 ] ;
				chars [ index * 2 + 1 ] = hexChars [ b & 15 ] ;
				index ++ ;
			}
			return new string ( chars ) ;
		}
		/// <summary>
		/// Byte-order-mark detection is on, so a BOM in data overrides the given encoding and is
		/// left out of the result.
		/// </summary>
		public static string DecodeText ( byte [ ] data , Encoding encoding )
		{
			if ( data == null || data.Length == 0 )
				return null ;
			StreamReader reader = new StreamReader ( new MemoryStream ( data ) , encoding , true ) ;
			string text = reader.ReadToEnd ( ) ;
			reader.Close ( ) ;
			return text ;
		}
		/// <summary>
		/// True when any char is not one of the four characters tested by IsWhiteSpaceChar.
		/// </summary>
		public static bool HasContent ( StringBuilder text )
		{
			if ( text != null && text.Length > 0 )
			{
				int length = text.Length ;
				int index = 0 ;
				while ( index < length )
				{
					char c = text [ index ] ;
					if ( c != z0ZzZzmvg.z0ovk && c != z0ZzZzmvg.z0bjj && c != z0ZzZzmvg.z0qrk && c != z0ZzZzmvg.z0vaj )
					{
						return true ;
					}
					index ++ ;
				}
			}
			return false ;
		}
		/// <summary>
		/// Indices 48-57, 65-70 and 97-102 are the ASCII codes of 0-9, A-F and a-f, and every other
		/// entry is -1; the 103-entry size ends right after 'f' (102).
		/// </summary>
		private static int [ ] CreateHexValues ( )
		{
			int [ ] values = new int [ 103 ] ;
			int index = 0 ;
			while ( index < values.Length )
			{
				int value = -1 ;
				if ( index >= 48 && index <= 57 )
				{
					value = index - 48 ;
				}
				else if ( index >= 65 && index <= 70 )
				{
					value = index - 65 + 10 ;
				}
				else if ( index >= 97 && index <= 102 )
				{
					value = index - 97 + 10 ;
				}
				values [ index ] = value ;
				index ++ ;
			}
			return values ;
		}
		/// <summary>
		/// A separator is added only once the builder is non-empty, so leading null or empty items
		/// add none; e.g. {"", "a", "b"} with "," gives "a,b".
		/// </summary>
		public static string Join ( IEnumerable < string > items , string separator )
		{
			if ( items == null )
			{
				return null ;
			}
			StringBuilder result = new StringBuilder ( ) ;
			if ( separator == null || separator.Length == 0 )
			{
				foreach ( string item in items )
				{
					result.Append ( item ) ;
				}
			}
			else
			{
				foreach ( string item in items )
				{
					if ( result.Length > 0 )
					{
						result.Append ( separator ) ;
					}
					result.Append ( item ) ;
				}
			}
			return result.ToString ( ) ;
		}
		/// <summary>
		/// Keeps the first occurrence of each item in its original order, rebuilds list in place
		/// and returns the number removed. The case-insensitive mode compares with string.Compare
		/// under the current culture. Each item is checked against every kept item, so the cost
		/// grows quadratically with the list size.
		/// </summary>
		public static int RemoveDuplicates ( List < string > list , bool caseSensitive )
		{
			if ( list == null || list.Count == 0 )
			{
				return 0 ;
			}
			List < string > result = new List < string > ( ) ;
			if ( caseSensitive )
			{
				foreach ( string item in list )
				{
					if ( ! result.Contains ( item ) )
					{
						result.Add ( item ) ;
					}
				}
			}
			else
			{
				foreach ( string item in list )
				{
					bool found = false ;
					foreach ( string existing in result )
					{
						if ( string.Compare ( existing , item , true ) == 0 )
						{
							found = true ;
							break ;
						}
					}
					if ( ! found )
					{
						result.Add ( item ) ;
					}
				}
			}
			int removed = list.Count - result.Count ;
			list.Clear ( ) ;
			list.AddRange ( result ) ;
			return removed ;
		}
		public static bool ContainsAnyChar ( string text , string chars )
		{
			if ( text == null || text.Length == 0 || chars == null || chars.Length == 0 )
			{
				return false ;
			}
			for ( int index = text.Length - 1 ; index >= 0 ; index -- )
			{
				if ( chars.IndexOf ( text [ index ] ) >= 0 )
				{
					return true ;
				}
			}
			return false ;
		}
		/// <summary>
		/// Returns the same instance when no char falls in [minChar, maxChar]. At the first match,
		/// it copies the prefix and then writes each in-range char as a prefix constant, the char
		/// code in the given format, and ';'.
		/// </summary>
		public static string EscapeCharRange ( string text , char minChar , char maxChar )
		{
			if ( text == null || text.Length == 0 )
			{
				return text ;
			}
			int length = text.Length ;
			for ( int index = 0 ; index < length ; index ++ )
			{
				char c = text [ index ] ;
				if ( c >= minChar && c <= maxChar )
				{
					StringBuilder result = new StringBuilder ( text.Length ) ;
					if ( index > 0 )
					{
						result.Append ( text , 0 , index ) ;
					}
					for ( int position = index ; position < length ; position ++ )
					{
						int code = text [ position ] ;
						if ( code >= minChar && code <= maxChar )
						{
							result.Append ( z0ZzZzvjf.z0fdk ) ;
							result.Append ( code.ToString ( z0ZzZzyhf.z0lqk , NumberFormatInfo.InvariantInfo ) ) ;
							result.Append ( ';' ) ;
						}
						else
						{
							result.Append ( ( char ) code ) ;
						}
					}
					return result.ToString ( ) ;
				}
			}
			return text ;
		}
		private static string [ ] CreateSmallIntStrings ( )
		{
			string [ ] values = new string [ 200 ] ;
			for ( int index = 0 ; index < values.Length ; index ++ )
			{
				values [ index ] = index.ToString ( ) ;
			}
			return values ;
		}
		public static string IntToString ( int value )
		{
			if ( value == 0 )
			{
				return z0ZzZzsgf.z0sdk ;
			}
			if ( value == 1 )
			{
				return z0ZzZzvff.z0hsk ;
			}
			if ( value >= 0 && value < 200 )
			{
				return smallIntStrings [ value ] ;
			}
			return value.ToString ( ) ;
		}
		/// <summary>
		/// Runs once before any member is used; each table must be filled here, because the lookup
		/// methods index them without null checks.
		/// </summary>
		static StringHelper ( )
		{
			smallIntStrings = CreateSmallIntStrings ( ) ;
			hexValues = CreateHexValues ( ) ;
			base64Values = CreateBase64Values ( ) ;
			charStrings = new string [ z0ZzZzmvg.z0ack ] ;
			for ( int index = 0 ; index < charStrings.Length ; index ++ )
			{
				charStrings [ index ] = new string ( ( char ) index , 1 ) ;
			}
		}
		/// <summary>
		/// IndexOf gives -1 for chars not in the alphabet; if a char occurred twice, its first
		/// index would win.
		/// </summary>
		private static int [ ] CreateBase64Values ( )
		{
			string chars = z0ZzZzxhf.z0vdk ;
			int [ ] values = new int [ 127 ] ;
			int index = 0 ;
			while ( index < 127 )
			{
				values [ index ] = chars.IndexOf ( ( char ) index ) ;
				index ++ ;
			}
			return values ;
		}
		public static bool HasContent ( string text )
		{
			if ( text != null && text.Length > 0 )
			{
				int length = text.Length ;
				int index = 0 ;
				while ( index < length )
				{
					char c = text [ index ] ;
					bool isWhiteSpace = c == z0ZzZzmvg.z0ovk || c == z0ZzZzmvg.z0bjj || c == z0ZzZzmvg.z0qrk || c == z0ZzZzmvg.z0vaj ;
					if ( ! isWhiteSpace )
					{
						return true ;
					}
					index ++ ;
				}
			}
			return false ;
		}
		public static bool IsWhiteSpaceChar ( char c )
		{
			return ( c == z0ZzZzmvg.z0ovk || c == z0ZzZzmvg.z0bjj || c == z0ZzZzmvg.z0vaj ) || c == z0ZzZzmvg.z0qrk ;
		}
		/// <summary>
		/// Null or empty validChars leaves text unchanged. Once the scan stops on a char, the whole
		/// text is rebuilt: chars found in validChars are kept and every other char becomes
		/// replacement.
		/// </summary>
		public static string ReplaceInvalidChars ( string text , string validChars , char replacement )
		{
			if ( text == null || text.Length == 0 )
				return text ;
			if ( validChars == null || validChars.Length == 0 )
				return text ;
			int length = text.Length ;
			for ( int index = 0 ; index < length ; index ++ )
			{
				char c = text [ index ] ;
				if ( validChars.IndexOf ( c ) > 0 )
				{
					continue ;
				}
				StringBuilder result = new StringBuilder ( ) ;
				int position = 0 ;
				while ( position < length )
				{
					c = text [ position ] ;
					if ( validChars.IndexOf ( c ) >= 0 )
					{
						result.Append ( c ) ;
					}
					else
					{
						result.Append ( replacement ) ;
					}
					position ++ ;
				}
				return result.ToString ( ) ;
			}
			return text ;
		}
		/// <summary>
		/// Collapses each run of IsWhiteSpaceChar characters, or the extra constant, into one
		/// space. Leading and trailing runs also become a single space instead of being removed.
		/// </summary>
		public static string NormalizeWhiteSpace ( string text )
		{
			if ( string.IsNullOrEmpty ( text ) )
			{
				return text ;
			}
			StringBuilder result = new StringBuilder ( ) ;
			bool lastWasSpace = false ;
			string source = text ;
			int index = 0 ;
			while ( index < source.Length )
			{
				char c = source [ index ] ;
				if ( IsWhiteSpaceChar ( c ) || c == z0ZzZzmvg.z0uxk )
				{
					if ( ! lastWasSpace )
					{
						lastWasSpace = true ;
						result.Append ( ' ' ) ;
					}
				}
				else
				{
					lastWasSpace = false ;
					result.Append ( c ) ;
				}
				index ++ ;
			}
			return result.ToString ( ) ;
		}
		public static Encoding GetEncoding ( int codePage )
		{
			return Encoding.GetEncoding ( codePage ) ;
		}
		/// <summary>
		/// Case-insensitive ordinal prefix test against the two constants.
		/// </summary>
		public static bool IsUrl ( string text )
		{
			bool result = text != null && text.Length > 0 && ( text.StartsWith ( z0ZzZznzg.z0fdk , StringComparison.OrdinalIgnoreCase ) || text.StartsWith ( z0ZzZzxxg.z0osk , StringComparison.OrdinalIgnoreCase ) ) ;
			if ( result )
			{
				return true ;
			}
			return false ;
		}
		public static int Base64Value ( char c )
		{
			if ( c < z0ZzZzmvg.z0fdk )
			{
				return base64Values [ c ] ;
			}
			return -1 ;
		}
		/// <summary>
		/// Chars with a negative table value are skipped rather than rejected, and each remaining
		/// char adds six bits; e.g. four valid chars give 24 bits, which become three bytes.
		/// </summary>
		public static byte [ ] FromBase64 ( string text )
		{
			if ( text == null || text.Length == 0 )
			{
				return null ;
			}
			BitWriter writer = new BitWriter ( ) ;
			int length = text.Length ;
			int index = 0 ;
			while ( index < length )
			{
				int value = Base64Value ( text [ index ] ) ;
				if ( value >= 0 )
				{
					writer.Write ( 6 , value ) ;
				}
				index ++ ;
			}
			return writer.ToArray ( ) ;
		}
		/// <summary>
		/// Accumulates bits in a long with the first written bits highest. Once 32 or more are
		/// held, whole bytes move to the list and bitCount % 8 bits stay behind.
		/// </summary>
		private class BitWriter
		{
			private readonly List < byte > bytes = new List < byte > ( ) ;
			private int bitCount = 0 ;
			private long bits = 0 ;
			public BitWriter ( )
			{
			}
			public byte [ ] ToArray ( )
			{
				if ( bitCount > 0 )
				{
					Flush ( true ) ;
				}
				return bytes.ToArray ( ) ;
			}
			/// <summary>
			/// Keeps the low bitCount % 8 bits in bits and emits the rest high byte first. E.g.
			/// with 36 bits, rest is 4: those four bits stay, and value keeps the top 32 bits. The
			/// BitConverter bytes are added from index 3 down to 0, which on little-endian
			/// platforms puts the most significant byte first.
			/// </summary>
			private void Flush ( bool final )
			{
				long value = bits ;
				int rest = bitCount % 8 ;
				if ( rest > 0 )
				{
					long mask = ( 1 << rest ) - 1 ;
					bits &= mask ;
					value >>= rest ;
					bitCount -= rest ;
				}
				if ( bitCount == 32 )
				{
					byte [ ] data = BitConverter.GetBytes ( ( int ) value ) ;
					bytes.Add ( data [ 3 ] ) ;
					bytes.Add ( data [ 2 ] ) ;
					bytes.Add ( data [ 1 ] ) ;
					bytes.Add ( data [ 0 ] ) ;
					bitCount = 0 ;
				}
				else
				{
					while ( bitCount > 0 )
					{
						bitCount -= 8 ;
						byte b = ( byte ) ( value >> bitCount & 255L ) ;
						bytes.Add ( b ) ;
					}
				}
				// Leftover bits short of a byte stay for the next Write; after the final flush
				// from ToArray they are dropped, e.g. two chars give 12 bits, one byte, and four
				// discarded bits.
				bitCount = rest ;
			}
			/// <summary>
			/// value must fit in count bits; wider values would overlap the bits already held.
			/// </summary>
			public void Write ( int count , int value )
			{
				if ( count > 0 )
				{
					bits = ( bits << count ) + value ;
					bitCount += count ;
					if ( bitCount >= 32 )
					{
						Flush ( false ) ;
					}
				}
			}
		}
	}
}
