/*
 * Returns 49 strings, each produced by z0ZzZzpvg.z0ldk from a slice of one shared byte array. The
 * slice is given by a start offset and a length, and each accessor also passes its own integer
 * argument. The array is loaded once by the static constructor before first use, and every
 * accessor reads it. The slices are listed out of offset order but tile the array without gaps or
 * overlaps from offset 0 to 1796: for example, 0 plus 50 leads to GetString03 at 50, and 50 plus
 * 36 leads to GetString18 at 86.
 */
namespace zzz {
	/// <summary>
	/// Members are internal and static, and the only state is the read-only array.
	/// </summary>
	internal class StringTable
	{
		internal static string GetString01()
		{
			// Covers bytes 0 to 49. Every slice length in this table is even.
			return z0ZzZzpvg.z0ldk( _data , 0 , 50 , 1138660526 );
		}

		internal static string GetString02()
		{
			// Covers bytes 188 to 255; GetString25 starts right after, at 256.
			return z0ZzZzpvg.z0ldk( _data , 188 , 68 , 268342007 );
		}

		internal static string GetString03()
		{
			return z0ZzZzpvg.z0ldk( _data , 50 , 36 , 311187107 );
		}

		internal static string GetString04()
		{
			return z0ZzZzpvg.z0ldk( _data , 448 , 24 , 433563709 );
		}

		internal static string GetString05()
		{
			return z0ZzZzpvg.z0ldk( _data , 120 , 40 , 752090605 );
		}

		internal static string GetString06()
		{
			return z0ZzZzpvg.z0ldk( _data , 1286 , 18 , 137746566 );
		}

		internal static string GetString07()
		{
			return z0ZzZzpvg.z0ldk( _data , 1672 , 38 , 713276219 );
		}

		internal static string GetString08()
		{
			return z0ZzZzpvg.z0ldk( _data , 1318 , 48 , 1013079610 );
		}

		internal static string GetString09()
		{
			return z0ZzZzpvg.z0ldk( _data , 642 , 44 , 1333981171 );
		}

		internal static string GetString10()
		{
			return z0ZzZzpvg.z0ldk( _data , 1366 , 58 , 519600928 );
		}

		internal static string GetString11()
		{
			// At 4 bytes this is the shortest slice, and it ends the tiling at offset 1796.
			return z0ZzZzpvg.z0ldk( _data , 1792 , 4 , 908935518 );
		}

		internal static string GetString12()
		{
			return z0ZzZzpvg.z0ldk( _data , 412 , 22 , 408434072 );
		}

		internal static string GetString13()
		{
			return z0ZzZzpvg.z0ldk( _data , 260 , 26 , 1987857317 );
		}

		internal static string GetString14()
		{
			return z0ZzZzpvg.z0ldk( _data , 1474 , 76 , 1068508844 );
		}

		internal static string GetString15()
		{
			return z0ZzZzpvg.z0ldk( _data , 334 , 8 , 1741024567 );
		}

		internal static string GetString16()
		{
			return z0ZzZzpvg.z0ldk( _data , 1260 , 26 , 1771795129 );
		}

		internal static string GetString17()
		{
			return z0ZzZzpvg.z0ldk( _data , 1710 , 10 , 1425834807 );
		}

		internal static string GetString18()
		{
			return z0ZzZzpvg.z0ldk( _data , 86 , 34 , 239211923 );
		}

		internal static string GetString19()
		{
			return z0ZzZzpvg.z0ldk( _data , 1758 , 34 , 921804503 );
		}

		internal static string GetString20()
		{
			return z0ZzZzpvg.z0ldk( _data , 472 , 14 , 1699388117 );
		}

		internal static string GetString21()
		{
			return z0ZzZzpvg.z0ldk( _data , 544 , 20 , 935407235 );
		}

		internal static string GetString22()
		{
			return z0ZzZzpvg.z0ldk( _data , 930 , 36 , 1378117592 );
		}

		internal static string GetString23()
		{
			return z0ZzZzpvg.z0ldk( _data , 996 , 38 , 1550980514 );
		}

		internal static string GetString24()
		{
			return z0ZzZzpvg.z0ldk( _data , 368 , 44 , 1220891018 );
		}

		internal static string GetString25()
		{
			return z0ZzZzpvg.z0ldk( _data , 256 , 4 , 1146132714 );
		}

		internal static string GetString26()
		{
			return z0ZzZzpvg.z0ldk( _data , 486 , 34 , 602728026 );
		}

		internal static string GetString27()
		{
			return z0ZzZzpvg.z0ldk( _data , 520 , 24 , 2025327100 );
		}

		internal static string GetString28()
		{
			return z0ZzZzpvg.z0ldk( _data , 686 , 58 , 792256753 );
		}

		internal static string GetString29()
		{
			return z0ZzZzpvg.z0ldk( _data , 886 , 44 , 518410493 );
		}

		internal static string GetString30()
		{
			return z0ZzZzpvg.z0ldk( _data , 1728 , 30 , 548820743 );
		}

		internal static string GetString31()
		{
			return z0ZzZzpvg.z0ldk( _data , 160 , 28 , 2099435888 );
		}

		internal static string GetString32()
		{
			return z0ZzZzpvg.z0ldk( _data , 434 , 14 , 959791742 );
		}

		internal static string GetString33()
		{
			// At 202 bytes this is the longest slice; it runs from 1058 to 1259, and GetString16
			// starts at 1260.
			return z0ZzZzpvg.z0ldk( _data , 1058 , 202 , 1083431106 );
		}

		internal static string GetString34()
		{
			return z0ZzZzpvg.z0ldk( _data , 1566 , 70 , 1933895284 );
		}

		internal static string GetString35()
		{
			return z0ZzZzpvg.z0ldk( _data , 1424 , 14 , 18682296 );
		}

		internal static string GetString36()
		{
			return z0ZzZzpvg.z0ldk( _data , 564 , 78 , 974888032 );
		}

		internal static string GetString37()
		{
			return z0ZzZzpvg.z0ldk( _data , 1550 , 16 , 942379426 );
		}

		internal static string GetString38()
		{
			return z0ZzZzpvg.z0ldk( _data , 342 , 26 , 397940805 );
		}

		internal static string GetString39()
		{
			return z0ZzZzpvg.z0ldk( _data , 756 , 54 , 724773393 );
		}

		internal static string GetString40()
		{
			return z0ZzZzpvg.z0ldk( _data , 1720 , 8 , 1975131707 );
		}

		internal static string GetString41()
		{
			return z0ZzZzpvg.z0ldk( _data , 744 , 12 , 361536507 );
		}

		internal static string GetString42()
		{
			return z0ZzZzpvg.z0ldk( _data , 966 , 30 , 757579293 );
		}

		internal static string GetString43()
		{
			return z0ZzZzpvg.z0ldk( _data , 1438 , 36 , 1491389647 );
		}

		internal static string GetString44()
		{
			return z0ZzZzpvg.z0ldk( _data , 850 , 36 , 816090510 );
		}

		internal static string GetString45()
		{
			return z0ZzZzpvg.z0ldk( _data , 810 , 40 , 928116604 );
		}

		internal static string GetString46()
		{
			return z0ZzZzpvg.z0ldk( _data , 286 , 48 , 1256548061 );
		}

		/// <summary>
		/// Assigned only in the static constructor and shared by every accessor. The offsets are
		/// fixed, so the array must hold at least 1796 bytes in this layout.
		/// </summary>
		private static readonly byte[] _data;
		/// <summary>
		/// The runtime runs this before the first accessor call, so _data is filled before any
		/// slice is read.
		/// </summary>
		static StringTable()
		{
			// Any exception thrown here surfaces as a TypeInitializationException, and the type
			// cannot be used afterwards.
			_data = z0ZzZzfdf.z0byk( );
		}

		internal static string GetString47()
		{
			return z0ZzZzpvg.z0ldk( _data , 1636 , 36 , 573854104 );
		}

		internal static string GetString48()
		{
			return z0ZzZzpvg.z0ldk( _data , 1304 , 14 , 1707694721 );
		}

		internal static string GetString49()
		{
			// Bytes 1034 to 1057; GetString33 continues at 1058.
			return z0ZzZzpvg.z0ldk( _data , 1034 , 24 , 2012700351 );
		}
	}
}
