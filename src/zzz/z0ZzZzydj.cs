/*
 * Serves a fixed set of 38 bitmaps, each built once from a slice of a single shared byte array and
 * then cached. The array comes from z0ZzZzfdf when the class is first initialized. Each public
 * getter checks its own private static field and, only while that field is null, calls
 * z0ZzZzpvg.z0zfk with the array, two position-like numbers and a per-image integer, then stores
 * and returns the result. Getters share nothing but the array, so they can be called in any order,
 * and later calls return the stored object without reading the array again.
 */
using System.Drawing;
namespace zzz
{
	internal class z0ZzZzydj
	{
		/// <summary>
		/// Cache slot for z0zfk; null means not built yet. Each of the 38 getters below follows
		/// this field-plus-method shape with its own field and arguments.
		/// </summary>
		private static Bitmap bitmap01 = null;
		/// <summary>
		/// Returns the same Bitmap instance on every call after the first non-null build, so a
		/// caller that disposes it leaves a disposed object in the cache for every later caller.
		/// </summary>
		public static Bitmap z0zfk()
		{
			// If z0ZzZzpvg.z0zfk returns null, the field stays null and the next call builds again
			// instead of caching the failure.
			if( bitmap01 == null )
			{
				// The second and third arguments chain from getter to getter: 52550 plus 486 gives
				// 53036, the second argument of z0gdk. Following such sums from z0fsk at 0 ends at
				// z0tdk with 69790 plus 822 = 70612. Read as start and length, the 38 pairs cover
				// that range with no overlap, so changing one length shifts where its neighbour
				// should start.
				bitmap01 = z0ZzZzpvg.z0zfk( imageData , 52550 , 486 , 909515495 );
			}
			return bitmap01;
		}
		private static Bitmap bitmap02 = null;
		public static Bitmap z0ldk()
		{
			if( bitmap02 == null )
			{
				bitmap02 = z0ZzZzpvg.z0zfk( imageData , 60130 , 450 , 1572551321 );
			}
			return bitmap02;
		}
		private static Bitmap bitmap03 = null;
		public static Bitmap z0kdk()
		{
			if( bitmap03 == null )
			{
				bitmap03 = z0ZzZzpvg.z0zfk( imageData , 63868 , 574 , 858072216 );
			}
			return bitmap03;
		}
		private static Bitmap bitmap04 = null;
		public static Bitmap z0jdk()
		{
			if( bitmap04 == null )
			{
				bitmap04 = z0ZzZzpvg.z0zfk( imageData , 60580 , 822 , 740729697 );
			}
			return bitmap04;
		}
		private static Bitmap bitmap05 = null;
		public static Bitmap z0hdk()
		{
			if( bitmap05 == null )
			{
				bitmap05 = z0ZzZzpvg.z0zfk( imageData , 10072 , 1334 , 288509609 );
			}
			return bitmap05;
		}
		private static Bitmap bitmap06 = null;
		public static Bitmap z0gdk()
		{
			if( bitmap06 == null )
			{
				bitmap06 = z0ZzZzpvg.z0zfk( imageData , 53036 , 390 , 2094398731 );
			}
			return bitmap06;
		}
		private static Bitmap bitmap07 = null;
		public static Bitmap z0fdk()
		{
			if( bitmap07 == null )
			{
				bitmap07 = z0ZzZzpvg.z0zfk( imageData , 65980 , 390 , 1197282671 );
			}
			return bitmap07;
		}
		private static Bitmap bitmap08 = null;
		public static Bitmap z0ddk()
		{
			if( bitmap08 == null )
			{
				bitmap08 = z0ZzZzpvg.z0zfk( imageData , 61402 , 822 , 746501588 );
			}
			return bitmap08;
		}
		private static Bitmap bitmap09 = null;
		public static Bitmap z0sdk()
		{
			if( bitmap09 == null )
			{
				bitmap09 = z0ZzZzpvg.z0zfk( imageData , 59308 , 822 , 2066097833 );
			}
			return bitmap09;
		}
		private static Bitmap bitmap10 = null;
		public static Bitmap z0adk()
		{
			if( bitmap10 == null )
			{
				bitmap10 = z0ZzZzpvg.z0zfk( imageData , 1272 , 1334 , 1345551824 );
			}
			return bitmap10;
		}
		private static Bitmap bitmap11 = null;
		public static Bitmap z0qdk()
		{
			if( bitmap11 == null )
			{
				bitmap11 = z0ZzZzpvg.z0zfk( imageData , 8338 , 1734 , 600139585 );
			}
			return bitmap11;
		}
		private static Bitmap bitmap12 = null;
		public static Bitmap z0wdk()
		{
			if( bitmap12 == null )
			{
				bitmap12 = z0ZzZzpvg.z0zfk( imageData , 64442 , 278 , 1188437952 );
			}
			return bitmap12;
		}
		private static Bitmap bitmap13 = null;
		public static Bitmap z0edk()
		{
			if( bitmap13 == null )
			{
				bitmap13 = z0ZzZzpvg.z0zfk( imageData , 54248 , 822 , 63409867 );
			}
			return bitmap13;
		}
		private static Bitmap bitmap14 = null;
		public static Bitmap z0rdk()
		{
			if( bitmap14 == null )
			{
				bitmap14 = z0ZzZzpvg.z0zfk( imageData , 55196 , 822 , 1348888831 );
			}
			return bitmap14;
		}
		private static Bitmap bitmap15 = null;
		public static Bitmap z0tdk()
		{
			if( bitmap15 == null )
			{
				bitmap15 = z0ZzZzpvg.z0zfk( imageData , 69790 , 822 , 1688387353 );
			}
			return bitmap15;
		}
		private static Bitmap bitmap16 = null;
		public static Bitmap z0ydk()
		{
			if( bitmap16 == null )
			{
				bitmap16 = z0ZzZzpvg.z0zfk( imageData , 6294 , 1654 , 859858132 );
			}
			return bitmap16;
		}
		private static Bitmap bitmap17 = null;
		public static Bitmap z0udk()
		{
			if( bitmap17 == null )
			{
				bitmap17 = z0ZzZzpvg.z0zfk( imageData , 57152 , 1334 , 1359954078 );
			}
			return bitmap17;
		}
		private static Bitmap bitmap18 = null;
		public static Bitmap z0idk()
		{
			if( bitmap18 == null )
			{
				bitmap18 = z0ZzZzpvg.z0zfk( imageData , 4650 , 822 , 35410900 );
			}
			return bitmap18;
		}
		private static Bitmap bitmap19 = null;
		public static Bitmap z0odk()
		{
			if( bitmap19 == null )
			{
				bitmap19 = z0ZzZzpvg.z0zfk( imageData , 3940 , 710 , 440965670 );
			}
			return bitmap19;
		}
		private static Bitmap bitmap20 = null;
		public static Bitmap z0pdk()
		{
			if( bitmap20 == null )
			{
				bitmap20 = z0ZzZzpvg.z0zfk( imageData , 63046 , 822 , 1378336174 );
			}
			return bitmap20;
		}
		private static Bitmap bitmap21 = null;
		public static Bitmap z0mdk()
		{
			if( bitmap21 == null )
			{
				// Largest pair by far: 27702 bytes from 24570, ending at 52272, where z0ssk
				// begins.
				bitmap21 = z0ZzZzpvg.z0zfk( imageData , 24570 , 27702 , 1381065280 );
			}
			return bitmap21;
		}
		private static Bitmap bitmap22 = null;
		public static Bitmap z0ndk()
		{
			if( bitmap22 == null )
			{
				bitmap22 = z0ZzZzpvg.z0zfk( imageData , 64720 , 630 , 1703377445 );
			}
			return bitmap22;
		}
		private static Bitmap bitmap23 = null;
		public static Bitmap z0bdk()
		{
			if( bitmap23 == null )
			{
				bitmap23 = z0ZzZzpvg.z0zfk( imageData , 822 , 450 , 1596928899 );
			}
			return bitmap23;
		}
		private static Bitmap bitmap24 = null;
		public static Bitmap z0vdk()
		{
			if( bitmap24 == null )
			{
				// With 126, this is the shortest pair; 55070 plus 126 lands on 55196, where z0rdk
				// starts.
				bitmap24 = z0ZzZzpvg.z0zfk( imageData , 55070 , 126 , 1387047235 );
			}
			return bitmap24;
		}
		private static Bitmap bitmap25 = null;
		public static Bitmap z0cdk()
		{
			if( bitmap25 == null )
			{
				bitmap25 = z0ZzZzpvg.z0zfk( imageData , 58486 , 822 , 208973663 );
			}
			return bitmap25;
		}
		private static Bitmap bitmap26 = null;
		public static Bitmap z0xdk()
		{
			if( bitmap26 == null )
			{
				bitmap26 = z0ZzZzpvg.z0zfk( imageData , 65350 , 630 , 1477647655 );
			}
			return bitmap26;
		}
		private static Bitmap bitmap27 = null;
		public static Bitmap z0zdk()
		{
			if( bitmap27 == null )
			{
				bitmap27 = z0ZzZzpvg.z0zfk( imageData , 62224 , 822 , 450070787 );
			}
			return bitmap27;
		}
		private static Bitmap bitmap28 = null;
		public static Bitmap z0lsk()
		{
			if( bitmap28 == null )
			{
				bitmap28 = z0ZzZzpvg.z0zfk( imageData , 7948 , 390 , 1566321202 );
			}
			return bitmap28;
		}
		/// <summary>
		/// Byte source for every getter, filled once during type initialization. Although it is
		/// declared after most cache fields, it is set before any getter body runs, because calling
		/// a static method first completes the class's static field initializers, and the earlier
		/// fields only hold null anyway.
		/// </summary>
		private static readonly byte[] imageData = z0ZzZzfdf.z0zdk_jiejie20250110151206();
		private static Bitmap bitmap29 = null;
		public static Bitmap z0ksk()
		{
			if( bitmap29 == null )
			{
				// This slice follows z0idk's: 4650 plus 822 = 5472.
				bitmap29 = z0ZzZzpvg.z0zfk( imageData , 5472 , 822 , 1745601220 );
			}
			return bitmap29;
		}
		private static Bitmap bitmap30 = null;
		public static Bitmap z0jsk()
		{
			if( bitmap30 == null )
			{
				bitmap30 = z0ZzZzpvg.z0zfk( imageData , 2606 , 1334 , 319063904 );
			}
			return bitmap30;
		}
		private static Bitmap bitmap31 = null;
		public static Bitmap z0hsk()
		{
			if( bitmap31 == null )
			{
				bitmap31 = z0ZzZzpvg.z0zfk( imageData , 67432 , 2358 , 1753888354 );
			}
			return bitmap31;
		}
		private static Bitmap bitmap32 = null;
		public static Bitmap z0gsk()
		{
			if( bitmap32 == null )
			{
				bitmap32 = z0ZzZzpvg.z0zfk( imageData , 53426 , 822 , 1381104283 );
			}
			return bitmap32;
		}
		private static Bitmap bitmap33 = null;
		public static Bitmap z0fsk()
		{
			if( bitmap33 == null )
			{
				// Starts at 0, the first position in the chain; its 822 ends where z0bdk's 822
				// begins.
				bitmap33 = z0ZzZzpvg.z0zfk( imageData , 0 , 822 , 1490032090 );
			}
			return bitmap33;
		}
		private static Bitmap bitmap34 = null;
		public static Bitmap z0dsk()
		{
			if( bitmap34 == null )
			{
				// 12228 plus 12342 reaches 24570, the start used by z0mdk.
				bitmap34 = z0ZzZzpvg.z0zfk( imageData , 12228 , 12342 , 1886404208 );
			}
			return bitmap34;
		}
		private static Bitmap bitmap35 = null;
		public static Bitmap z0ssk()
		{
			if( bitmap35 == null )
			{
				bitmap35 = z0ZzZzpvg.z0zfk( imageData , 52272 , 278 , 1508210800 );
			}
			return bitmap35;
		}
		private static Bitmap bitmap36 = null;
		public static Bitmap z0ask()
		{
			if( bitmap36 == null )
			{
				bitmap36 = z0ZzZzpvg.z0zfk( imageData , 56018 , 1134 , 1479342511 );
			}
			return bitmap36;
		}
		private static Bitmap bitmap37 = null;
		public static Bitmap z0qsk()
		{
			if( bitmap37 == null )
			{
				bitmap37 = z0ZzZzpvg.z0zfk( imageData , 66370 , 1062 , 1764547327 );
			}
			return bitmap37;
		}
		private static Bitmap bitmap38 = null;
		public static Bitmap z0wsk()
		{
			if( bitmap38 == null )
			{
				// The fourth argument is passed through unchanged and differs in every getter;
				// only z0ZzZzpvg.z0zfk gives it meaning.
				bitmap38 = z0ZzZzpvg.z0zfk( imageData , 11406 , 822 , 1842121644 );
			}
			return bitmap38;
		}
	}
}
