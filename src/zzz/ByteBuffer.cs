/*
 * Struct marshaled as a fixed inline 255-byte array, with a separate integer Length.
 */
using System.Runtime.InteropServices;

namespace zzz
{
	internal struct ByteBuffer
	{
		public int Length;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
		public byte[] Data;
	}
}
