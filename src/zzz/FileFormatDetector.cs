namespace zzz
{

	/// <summary>
	/// This utility class is designed to make detecting 
	/// byte array encodings easier.
	/// </summary>
	/// <remarks>
	/// While this class is designed to detect encodings;
	/// you must still know the encoding for a fact before
	/// attempting to decode it. 
	/// 
	/// There is no fool proof way to detect encodings!
	/// 
	/// That said, there are some known signatures for
	/// detecting Unicode encodings, but if the text
	/// stream does not include the preamble; you really
	/// can't know.
	/// </remarks>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[System.Runtime.InteropServices.ComVisible( false )]
	public static class FileFormatDetector
	{
		private static readonly byte[] EightByteSignature;

		private static readonly System.Text.Encoding Utf16LittleEndian;

		private static readonly byte[] WebpSignature;

		public static readonly byte[] ThreeByteSignature;

		private static readonly System.Text.Encoding Utf16BigEndian;

		static FileFormatDetector()
		{
			byte[] threeBytes = new byte[3];
			z0ZzZzpvg.z0zfk( threeBytes , z0ZzZznvg.z0zfk( z0ZzZzmvg.z0cqk ) , z0ZzZzmvg.z0bik_jiejie20250110151206 );
			ThreeByteSignature = threeBytes;
			// Both UTF-16 encodings are built with byte order mark output turned on by the second
			// constructor argument.
			Utf16BigEndian = new System.Text.UnicodeEncoding( true , true );
			Utf16LittleEndian = new System.Text.UnicodeEncoding( false , true );
			byte[] eightBytes = new byte[8];
			z0ZzZzpvg.z0zfk( eightBytes , z0ZzZznvg.z0zfk( z0ZzZzmvg.z0gej ) , z0ZzZzmvg.z0waj );
			EightByteSignature = eightBytes;
			// The zeros at positions 4 to 7 are never compared by IsWebp, so their value does not
			// matter.
			WebpSignature = new byte[] { 82 , 73 , 70 , 70 , 0 , 0 , 0 , 0 , 87 , 69 , 66 , 80 };
		}

		/// <summary>
		/// Checks for the WebP signature at the start of
		/// the data stream. Bytes 4 to 7 are not compared.
		/// </summary>
		/// <param name="data">A data stream.</param>
		/// <returns>TRUE If the WebP signature is found.</returns>
		public static bool IsWebp( byte[] data )
		{
			// Input shorter than the twelve-byte table returns false before any index is read, so
			// the loop never runs past the end of data.
			if ( data == null || data.Length < WebpSignature.Length )
				return false;
			for ( int index = 0 ; index < WebpSignature.Length ; index++ )
			{
				if ( index >= 4 && index <= 7 )
					continue;
				if ( data[index] != WebpSignature[index] )
					return false;
			}
			return true;
		}


		public static bool HasUtf8Preamble( byte[] data )
		{
			// Only input longer than four bytes is examined; anything shorter returns false.
			if ( data == null || data.Length <= 4 )
				return false;
			return data[0] == 239 && data[1] == 187 && data[2] == 191;
		}


		public static bool IsCabinet( byte[] data )
		{
			if ( data == null || data.Length < 4 )
				return false;
			if ( data[0] != 77 || data[1] != 83 || data[2] != 67 )
				return false;
			return data[3] == 70;
		}


		public static bool IsZip( byte[] data )
		{
			if ( data == null || data.Length < 4 )
				return false;
			if ( data[0] != 80 )
				return false;
			return data[1] == 75 && data[2] == 3 && data[3] == 4;
		}


		public static bool IsGif( byte[] data )
		{
			if ( data == null || data.Length < 6 )
				return false;
			if ( data[0] != 71 || data[1] != 73 || data[2] != 70 )
				return false;
			if ( data[3] == 56 && data[4] == 55 && data[5] == 97 )
				return true;
			return data[3] == 56 && data[4] == 57 && data[5] == 97;
		}


		public static bool IsBitmap( byte[] data )
		{
			if ( data == null || data.Length < 2 )
				return false;
			return data[0] == 66 && data[1] == 77;
		}
		public static bool IsJpeg( byte[] data )
		{
			return IsJpeg( data , false );
		}
		public static bool StartsWith41DotDot( byte[] data )
		{
			if ( data == null || data.Length <= 5 )
				return false;
			return data[0] == 52 && data[1] == 49 && data[2] == 46 && data[3] == 46;
		}


		public static bool IsJpeg( byte[] data , bool checkEndMarker )
		{
			// Fewer than twelve bytes always returns false, even when the start bytes match.
			if ( data == null || data.Length < 12 )
				return false;
			int length = data.Length;
			// When requested, the final two bytes must also match, so data is rejected even if its
			// start matches.
			if ( checkEndMarker && ( data[length - 2] != 255 || data[length - 1] != 217 ) )
				return false;
			return data[0] == 255 && data[1] == 216 && data[2] == 255;
		}


		/// <summary>
		/// Returns how many leading bytes at offset form a recognised marker, or 0 when none does.
		/// Encoding is only assigned when the result is nonzero. An offset at or past the end
		/// returns 0.
		/// </summary>
		public static int DetectPreamble( byte[] data , int offset , ref System.Text.Encoding encoding )
		{
			if ( data == null || data.Length <= offset )
				return 0;
			int count = data.Length - offset;
			if ( count < 2 )
				return 0;
			if ( data[offset] == 254 && data[offset + 1] == 255 )
			{
				encoding = new System.Text.UnicodeEncoding( true , true );
				return 2;
			}
			if ( data[offset] == 255 && data[offset + 1] == 254 )
			{
				encoding = Utf16LittleEndian;
				// Two zero bytes after this pair make the result 4 instead of 2. The assigned
				// encoding is the same either way.
				if ( count < 4 || data[offset + 2] != 0 || data[offset + 3] != 0 )
					return 2;
				return 4;
			}
			// Needs three bytes from offset, so a two-byte remainder falls through to 0.
			if ( count >= 3 && data[offset] == 239 && data[offset + 1] == 187 && data[offset + 2] == 191 )
			{
				encoding = System.Text.Encoding.UTF8;
				return 3;
			}
			if ( count >= 4 && data[offset] == 0 && data[offset + 1] == 0 && data[offset + 2] == 254 && data[offset + 3] == 255 )
			{
				encoding = Utf16BigEndian;
				return 4;
			}
			return 0;
		}


		/// <summary>
		/// Returns the same array instance when nothing is stripped, and a new copy otherwise. For
		/// example, 10 bytes yield a 7-byte array. The same more-than-four-byte rule as
		/// HasUtf8Preamble applies.
		/// </summary>
		public static byte[] RemoveUtf8Preamble( byte[] data )
		{
			if ( data != null && data.Length > 4 && data[0] == 239 && data[1] == 187 && data[2] == 191 )
			{
				byte[] result = new byte[data.Length - 3];
				System.Array.Copy( data , 3 , result , 0 , data.Length - 3 );
				return result;
			}
			return data;
		}

		/// <summary>
		/// Compares against the table filled in the static constructor. Input shorter than that
		/// table returns false.
		/// </summary>
		public static bool HasEightByteSignature( byte[] data )
		{
			if ( data == null || data.Length < EightByteSignature.Length )
				return false;
			for ( int index = 0 ; index < EightByteSignature.Length ; index++ )
			{
				if ( data[index] != EightByteSignature[index] )
					return false;
			}
			return true;
		}
	}
}
