using System;

namespace zzz
{
	/// <summary>
	/// The licence and feature gate that the rest of the code calls. Each member forwards one
	/// request code to the licence engine (z0ZzZzeaj.Invoke: 0 usage counters, 1 licence request,
	/// 4 licence info, 5 and 6 watermark descriptions, 7 server state, 8 feature check, 9 feature
	/// check with message, 14 signature, 21 server request, 22 reload), which the engine binds
	/// to z0kdk when it starts (z0ZzZztek starts it). While no engine is bound no licence is
	/// loaded, and every member answers as an unregistered copy does: an invalid licence stores
	/// level 2, and every entry of the 500-entry feature table has a level of 0, 1 or 2, so
	/// features 0 to 499 pass; there is no licence info, no licence server client, no valid
	/// signature, and no usage counted.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public static class z0ZzZzzaj
	{
		/// <summary>
		/// The engine's dispatcher (request code, argument) bound by the licence engine; null while
		/// no engine is bound.
		/// </summary>
		[z0ZzZzwbh]
		internal static Func<int, object, object> z0kdk;

		/// <summary>
		/// Number of entries of the feature table.
		/// </summary>
		private const int FeatureCount = 500;

		/// <summary>
		/// Whether feature p0 is enabled.
		/// </summary>
		public static bool z0zfk(int p0)
		{
			if (z0kdk != null)
			{
				return (bool)z0kdk(8, p0);
			}
			return IsUnregisteredFeature(p0);
		}

		/// <summary>
		/// Whether feature p1 is enabled for the command named p2 run from p0; a refused feature is
		/// reported through the log.
		/// </summary>
		public static bool z0zfk(object p0, int p1, string p2)
		{
			if (z0kdk != null)
			{
				return (bool)z0kdk(9, new object[] { p0, p1, p2 });
			}
			if (IsUnregisteredFeature(p1))
			{
				return true;
			}
			z0ZzZzbij.z0wdk().z0ldk(z0ZzZzxdj.z0idk() + p2);
			return false;
		}

		/// <summary>
		/// The watermark description for option p1 (p0: add the licence's extra text).
		/// </summary>
		public static object z0zfk(bool p0, int p1)
		{
			if (z0kdk != null)
			{
				return z0kdk(6, new object[] { p0, p1 });
			}
			return null;
		}

		/// <summary>
		/// The watermark description for feature p1 (p0: add the licence's extra text).
		/// </summary>
		public static object z0zfk(bool p0, int p1, string p2)
		{
			if (z0kdk != null)
			{
				return z0kdk(5, new object[] { p0, p1, p2 });
			}
			return null;
		}

		/// <summary>
		/// Whether the loaded licence carries a valid signature.
		/// </summary>
		public static bool z0zfk()
		{
			if (z0kdk != null)
			{
				return (bool)z0kdk(14, null);
			}
			return false;
		}

		/// <summary>
		/// Answers a licence request that the web host p0 received.
		/// </summary>
		public static void z0zfk(object p0)
		{
			if (z0kdk != null)
			{
				z0kdk(21, p0);
			}
		}

		/// <summary>
		/// The licence request text for the licence server, or null when there is no client.
		/// </summary>
		public static string z0ldk()
		{
			return z0ldk(true);
		}

		/// <summary>
		/// The licence request text for the licence server, or null when there is no client.
		/// </summary>
		public static string z0ldk(bool p0)
		{
			if (z0kdk != null)
			{
				return (string)z0kdk(1, p0);
			}
			return null;
		}

		/// <summary>
		/// The current licence info, or null when no licence is loaded.
		/// </summary>
		public static object z0sdk()
		{
			if (z0kdk != null)
			{
				return z0kdk(4, null);
			}
			return null;
		}

		/// <summary>
		/// Whether the licence server state is valid.
		/// </summary>
		public static bool z0fdk()
		{
			if (z0kdk != null)
			{
				return (bool)z0kdk(7, null);
			}
			return true;
		}

		/// <summary>
		/// The usage counters as an object[] of four ints.
		/// </summary>
		public static object z0hdk()
		{
			if (z0kdk != null)
			{
				return z0kdk(0, null);
			}
			return new object[] { 0, 0, 0, 0 };
		}

		/// <summary>
		/// Reloads the licence.
		/// </summary>
		public static void z0ddk()
		{
			if (z0kdk != null)
			{
				z0kdk(22, null);
			}
		}

		private static bool IsUnregisteredFeature(int feature)
		{
			// Every entry of the feature table has a level of at most 2, the unregistered level.
			return feature >= 0 && feature < FeatureCount;
		}
	}
}
