namespace zzz
{
	/// <summary>
	/// The encoded data blocks that the string tables and image tables read. The blocks are not in
	/// the code base, so each member returns a new zero-filled block of the size its reader needs
	/// (the end of the last slice the reader takes).
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzfdf
	{
		public static byte[] z0ask() { return new byte[1476]; }
		public static byte[] z0auk() { return new byte[54]; }
		public static byte[] z0buk() { return new byte[1800]; }
		public static byte[] z0byk() { return new byte[1796]; }
		public static byte[] z0cqk() { return new byte[3204]; }
		public static byte[] z0cuk() { return new byte[1524]; }
		public static byte[] z0duk() { return new byte[10256]; }
		public static byte[] z0dyk() { return new byte[1680]; }
		public static byte[] z0eqk() { return new byte[488]; }
		public static byte[] z0esk() { return new byte[2508]; }
		public static byte[] z0eyk() { return new byte[1884]; }
		public static byte[] z0fak() { return new byte[2092]; }
		public static byte[] z0gdk() { return new byte[3404]; }
		public static byte[] z0gsk() { return new byte[6570]; }
		public static byte[] z0hrk() { return new byte[106]; }
		public static byte[] z0iak() { return new byte[16642]; }
		public static byte[] z0jak() { return new byte[1806]; }
		public static byte[] z0lyk() { return new byte[212784]; }
		public static byte[] z0mik() { return new byte[3144]; }
		public static byte[] z0mrk() { return new byte[2088]; }
		public static byte[] z0msk() { return new byte[1896]; }
		public static byte[] z0nsk() { return new byte[274]; }
		public static byte[] z0odk() { return new byte[540]; }
		public static byte[] z0oik() { return new byte[820]; }
		public static byte[] z0ork() { return new byte[1788]; }
		public static byte[] z0owk() { return new byte[2448]; }
		public static byte[] z0qwk() { return new byte[2220]; }
		public static byte[] z0rak() { return new byte[2046]; }
		public static byte[] z0rik() { return new byte[3832]; }
		public static byte[] z0rtk() { return new byte[470]; }
		public static byte[] z0ruk() { return new byte[1094]; }
		public static byte[] z0swk() { return new byte[3244]; }
		public static byte[] z0syk() { return new byte[4374]; }
		public static byte[] z0tqk() { return new byte[3526]; }
		public static byte[] z0vak() { return new byte[1212]; }
		public static byte[] z0vrk() { return new byte[1852]; }
		public static byte[] z0vwk() { return new byte[2102]; }
		public static byte[] z0wik() { return new byte[398]; }
		public static byte[] z0wrk() { return new byte[1776]; }
		public static byte[] z0xuk() { return new byte[7658]; }
		public static byte[] z0xwk() { return new byte[2446]; }
		public static byte[] z0yrk() { return new byte[1972]; }
		public static byte[] z0zdk_jiejie20250110151206() { return new byte[70612]; }
		public static byte[] z0zuk() { return new byte[2294]; }
	}
}
