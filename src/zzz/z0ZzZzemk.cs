namespace zzz
{
	/// <summary>
	/// String pool read through methods, whose encoded data is not in the code base. Each method
	/// returns its own qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzemk
	{
		public static string z0aak() { return "z0ZzZzemk.z0aak"; }
		public static string z0adk() { return "z0ZzZzemk.z0adk"; }
		public static string z0aqk() { return "z0ZzZzemk.z0aqk"; }
		public static string z0ask() { return "z0ZzZzemk.z0ask"; }
		public static string z0bak() { return "z0ZzZzemk.z0bak"; }
		public static string z0bqk() { return "z0ZzZzemk.z0bqk"; }
		public static string z0bsk() { return "z0ZzZzemk.z0bsk"; }
		public static string z0cdk() { return "z0ZzZzemk.z0cdk"; }
		public static string z0cqk() { return "z0ZzZzemk.z0cqk"; }
		public static string z0csk() { return "z0ZzZzemk.z0csk"; }
		public static string z0dqk() { return "z0ZzZzemk.z0dqk"; }
		public static string z0dwk() { return "z0ZzZzemk.z0dwk"; }
		public static string z0eak_caldavel20250110151206() { return "z0ZzZzemk.z0eak_caldavel20250110151206"; }
		public static string z0edk() { return "z0ZzZzemk.z0edk"; }
		public static string z0eqk() { return "z0ZzZzemk.z0eqk"; }
		public static string z0esk() { return "z0ZzZzemk.z0esk"; }
		public static string z0ewk() { return "z0ZzZzemk.z0ewk"; }
		public static string z0fdk() { return "z0ZzZzemk.z0fdk"; }
		public static string z0fqk() { return "z0ZzZzemk.z0fqk"; }
		public static string z0fsk() { return "z0ZzZzemk.z0fsk"; }
		public static string z0gdk() { return "z0ZzZzemk.z0gdk"; }
		public static string z0gqk() { return "z0ZzZzemk.z0gqk"; }
		public static string z0gwk() { return "z0ZzZzemk.z0gwk"; }
		public static string z0hak() { return "z0ZzZzemk.z0hak"; }
		public static string z0hdk() { return "z0ZzZzemk.z0hdk"; }
		public static string z0idk() { return "z0ZzZzemk.z0idk"; }
		public static string z0iqk() { return "z0ZzZzemk.z0iqk"; }
		public static string z0jak() { return "z0ZzZzemk.z0jak"; }
		public static string z0jdk() { return "z0ZzZzemk.z0jdk"; }
		public static string z0kdk() { return "z0ZzZzemk.z0kdk"; }
		public static string z0ksk() { return "z0ZzZzemk.z0ksk"; }
		public static string z0lak() { return "z0ZzZzemk.z0lak"; }
		public static string z0ldk() { return "z0ZzZzemk.z0ldk"; }
		public static string z0lqk() { return "z0ZzZzemk.z0lqk"; }
		public static string z0lsk() { return "z0ZzZzemk.z0lsk"; }
		public static string z0lwk() { return "z0ZzZzemk.z0lwk"; }
		public static string z0mak() { return "z0ZzZzemk.z0mak"; }
		public static string z0mdk() { return "z0ZzZzemk.z0mdk"; }
		public static string z0nak() { return "z0ZzZzemk.z0nak"; }
		public static string z0nsk() { return "z0ZzZzemk.z0nsk"; }
		public static string z0oak() { return "z0ZzZzemk.z0oak"; }
		public static string z0oqk() { return "z0ZzZzemk.z0oqk"; }
		public static string z0osk() { return "z0ZzZzemk.z0osk"; }
		public static string z0pdk() { return "z0ZzZzemk.z0pdk"; }
		public static string z0pqk() { return "z0ZzZzemk.z0pqk"; }
		public static string z0qak() { return "z0ZzZzemk.z0qak"; }
		public static string z0qqk() { return "z0ZzZzemk.z0qqk"; }
		public static string z0qsk() { return "z0ZzZzemk.z0qsk"; }
		public static string z0qwk() { return "z0ZzZzemk.z0qwk"; }
		public static string z0rak() { return "z0ZzZzemk.z0rak"; }
		public static string z0rdk() { return "z0ZzZzemk.z0rdk"; }
		public static string z0rqk() { return "z0ZzZzemk.z0rqk"; }
		public static string z0rwk() { return "z0ZzZzemk.z0rwk"; }
		public static string z0sak() { return "z0ZzZzemk.z0sak"; }
		public static string z0sdk() { return "z0ZzZzemk.z0sdk"; }
		public static string z0ssk() { return "z0ZzZzemk.z0ssk"; }
		public static string z0tak() { return "z0ZzZzemk.z0tak"; }
		public static string z0tdk() { return "z0ZzZzemk.z0tdk"; }
		public static string z0tsk() { return "z0ZzZzemk.z0tsk"; }
		public static string z0uak() { return "z0ZzZzemk.z0uak"; }
		public static string z0udk() { return "z0ZzZzemk.z0udk"; }
		public static string z0uqk() { return "z0ZzZzemk.z0uqk"; }
		public static string z0usk() { return "z0ZzZzemk.z0usk"; }
		public static string z0vak() { return "z0ZzZzemk.z0vak"; }
		public static string z0vdk() { return "z0ZzZzemk.z0vdk"; }
		public static string z0vqk() { return "z0ZzZzemk.z0vqk"; }
		public static string z0vsk() { return "z0ZzZzemk.z0vsk"; }
		public static string z0wak() { return "z0ZzZzemk.z0wak"; }
		public static string z0wdk() { return "z0ZzZzemk.z0wdk"; }
		public static string z0wsk() { return "z0ZzZzemk.z0wsk"; }
		public static string z0wwk() { return "z0ZzZzemk.z0wwk"; }
		public static string z0xdk() { return "z0ZzZzemk.z0xdk"; }
		public static string z0xqk() { return "z0ZzZzemk.z0xqk"; }
		public static string z0xsk() { return "z0ZzZzemk.z0xsk"; }
		public static string z0yak() { return "z0ZzZzemk.z0yak"; }
		public static string z0yqk() { return "z0ZzZzemk.z0yqk"; }
		public static string z0ysk() { return "z0ZzZzemk.z0ysk"; }
		public static string z0zak() { return "z0ZzZzemk.z0zak"; }
		public static string z0zdk() { return "z0ZzZzemk.z0zdk"; }
		public static string z0zfk() { return "z0ZzZzemk.z0zfk"; }
		public static string z0zqk() { return "z0ZzZzemk.z0zqk"; }
		public static string z0zsk() { return "z0ZzZzemk.z0zsk"; }
	}
}
