using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;

namespace zzz
{
	/// <summary>
	/// Shared helpers of the code base: releasing objects, taking a lock, reading manifest
	/// resources, and reading the encoded data blocks. The encoded blocks are not in the code base,
	/// so the reading members give opaque values built from their arguments and decode nothing.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzpvg
	{
		/// <summary>
		/// Disposes the object; a null argument is ignored.
		/// </summary>
		public static void z0zfk(IDisposable p0)
		{
			if (p0 != null)
			{
				p0.Dispose();
			}
		}

		/// <summary>
		/// Takes the monitor on the object. Callers release it with Monitor.Exit in a finally block.
		/// </summary>
		public static void z0zfk(object p0)
		{
			Monitor.Enter(p0);
		}

		/// <summary>
		/// Takes the monitor on the object and sets p1 once it is held. Callers release it with
		/// Monitor.Exit in a finally block when p1 is set.
		/// </summary>
		public static void z0zfk(object p0, ref bool p1)
		{
			Monitor.Enter(p0, ref p1);
		}

		/// <summary>
		/// Names of every manifest resource of the assembly.
		/// </summary>
		public static string[] z0zfk(Assembly p0)
		{
			return p0.GetManifestResourceNames();
		}

		/// <summary>
		/// Opens the manifest resource of that name, or returns null when the assembly has none.
		/// </summary>
		public static Stream z0zfk(Assembly p0, string p1)
		{
			return p0.GetManifestResourceStream(p1);
		}

		/// <summary>
		/// Describes the manifest resource of that name, or returns null when the assembly has none.
		/// </summary>
		public static ManifestResourceInfo z0ldk(Assembly p0, string p1)
		{
			return p0.GetManifestResourceInfo(p1);
		}

		/// <summary>
		/// Fills the array from a hidden data block. The block is not in the code base, so the
		/// array is left zero-filled.
		/// </summary>
		public static void z0zfk(Array p0, int p1, int p2)
		{
			if (p0 != null)
			{
				Array.Clear(p0, 0, p0.Length);
			}
		}

		/// <summary>
		/// Text encoded in a slice of a data block. The encoded text is not in the code base, so an
		/// opaque token made of the slice's offset, length and key is returned.
		/// </summary>
		public static string z0ldk(byte[] p0, int p1, int p2, int p3)
		{
			return z0kdk(p1, p2, p3);
		}

		/// <summary>
		/// Image encoded in a slice of a data block. The encoded image is not in the code base, so
		/// a blank 16 x 16 bitmap is returned, tagged with the opaque token of the slice.
		/// </summary>
		public static Bitmap z0zfk(byte[] p0, int p1, int p2, int p3)
		{
			Bitmap bitmap = new Bitmap(16, 16);
			bitmap.Tag = z0kdk(p1, p2, p3);
			return bitmap;
		}

		private static string z0kdk(int offset, int length, int key)
		{
			return string.Concat("z0ZzZzpvg:", offset.ToString(), ":", length.ToString(), ":", key.ToString());
		}
	}
}
