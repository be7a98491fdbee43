namespace zzz
{
	/// <summary>
	/// String pool read through methods, whose encoded data is not in the code base. Each method
	/// returns its own qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzxdj
	{
		public static string z0adk() { return "z0ZzZzxdj.z0adk"; }
		public static string z0aqk() { return "z0ZzZzxdj.z0aqk"; }
		public static string z0ask() { return "z0ZzZzxdj.z0ask"; }
		public static string z0bdk() { return "z0ZzZzxdj.z0bdk"; }
		public static string z0bsk() { return "z0ZzZzxdj.z0bsk"; }
		public static string z0cak() { return "z0ZzZzxdj.z0cak"; }
		public static string z0cqk() { return "z0ZzZzxdj.z0cqk"; }
		public static string z0cwk() { return "z0ZzZzxdj.z0cwk"; }
		public static string z0dak() { return "z0ZzZzxdj.z0dak"; }
		public static string z0ddk() { return "z0ZzZzxdj.z0ddk"; }
		public static string z0dsk() { return "z0ZzZzxdj.z0dsk"; }
		public static string z0esk() { return "z0ZzZzxdj.z0esk"; }
		public static string z0fdk() { return "z0ZzZzxdj.z0fdk"; }
		public static string z0fqk() { return "z0ZzZzxdj.z0fqk"; }
		public static string z0gak() { return "z0ZzZzxdj.z0gak"; }
		public static string z0gek() { return "z0ZzZzxdj.z0gek"; }
		public static string z0hdk() { return "z0ZzZzxdj.z0hdk"; }
		public static string z0hsk() { return "z0ZzZzxdj.z0hsk"; }
		public static string z0iak() { return "z0ZzZzxdj.z0iak"; }
		public static string z0idk() { return "z0ZzZzxdj.z0idk"; }
		public static string z0jdk() { return "z0ZzZzxdj.z0jdk"; }
		public static string z0kek() { return "z0ZzZzxdj.z0kek"; }
		public static string z0lwk() { return "z0ZzZzxdj.z0lwk"; }
		public static string z0mqk() { return "z0ZzZzxdj.z0mqk"; }
		public static string z0msk() { return "z0ZzZzxdj.z0msk"; }
		public static string z0psk() { return "z0ZzZzxdj.z0psk"; }
		public static string z0qdk() { return "z0ZzZzxdj.z0qdk"; }
		public static string z0qqk() { return "z0ZzZzxdj.z0qqk"; }
		public static string z0qwk() { return "z0ZzZzxdj.z0qwk"; }
		public static string z0rek() { return "z0ZzZzxdj.z0rek"; }
		public static string z0rsk() { return "z0ZzZzxdj.z0rsk"; }
		public static string z0sqk() { return "z0ZzZzxdj.z0sqk"; }
		public static string z0ssk() { return "z0ZzZzxdj.z0ssk"; }
		public static string z0swk() { return "z0ZzZzxdj.z0swk"; }
		public static string z0tak() { return "z0ZzZzxdj.z0tak"; }
		public static string z0tdk() { return "z0ZzZzxdj.z0tdk"; }
		public static string z0uak() { return "z0ZzZzxdj.z0uak"; }
		public static string z0udk() { return "z0ZzZzxdj.z0udk"; }
		public static string z0uqk() { return "z0ZzZzxdj.z0uqk"; }
		public static string z0vak() { return "z0ZzZzxdj.z0vak"; }
		public static string z0vsk() { return "z0ZzZzxdj.z0vsk"; }
		public static string z0wdk() { return "z0ZzZzxdj.z0wdk"; }
		public static string z0wqk() { return "z0ZzZzxdj.z0wqk"; }
		public static string z0xdk_jiejie20250110151206() { return "z0ZzZzxdj.z0xdk_jiejie20250110151206"; }
		public static string z0xsk() { return "z0ZzZzxdj.z0xsk"; }
		public static string z0zqk() { return "z0ZzZzxdj.z0zqk"; }
		public static string z0zsk() { return "z0ZzZzxdj.z0zsk"; }
		public static string z0zwk() { return "z0ZzZzxdj.z0zwk"; }
	}
}
