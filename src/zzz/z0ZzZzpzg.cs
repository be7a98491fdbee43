namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzpzg
	{
		public const string z0aak = "z0ZzZzpzg.z0aak";
		public const string z0bsk = "z0ZzZzpzg.z0bsk";
		public const string z0cdk = "z0ZzZzpzg.z0cdk";
		public const string z0csk = "z0ZzZzpzg.z0csk";
		public const string z0dsk = "z0ZzZzpzg.z0dsk";
		public const string z0eak = "z0ZzZzpzg.z0eak";
		public const string z0fsk = "z0ZzZzpzg.z0fsk";
		public const string z0gdk = "z0ZzZzpzg.z0gdk";
		public const string z0hdk = "z0ZzZzpzg.z0hdk";
		public const string z0jak = "z0ZzZzpzg.z0jak";
		public const string z0ksk = "z0ZzZzpzg.z0ksk";
		public const string z0lak = "z0ZzZzpzg.z0lak";
		public const string z0ldk = "z0ZzZzpzg.z0ldk";
		public const string z0ndk = "z0ZzZzpzg.z0ndk";
		public const string z0nsk = "z0ZzZzpzg.z0nsk";
		public const string z0odk = "z0ZzZzpzg.z0odk";
		public const string z0osk = "z0ZzZzpzg.z0osk";
		public const string z0pdk = "z0ZzZzpzg.z0pdk";
		public const string z0rdk = "z0ZzZzpzg.z0rdk";
		public const string z0sak = "z0ZzZzpzg.z0sak";
		public const string z0sdk = "z0ZzZzpzg.z0sdk";
		public const string z0tsk = "z0ZzZzpzg.z0tsk";
		public const string z0wak = "z0ZzZzpzg.z0wak";
		public const string z0wdk = "z0ZzZzpzg.z0wdk";
		public const string z0wsk = "z0ZzZzpzg.z0wsk";
		public const string z0xdk = "z0ZzZzpzg.z0xdk";
		public const string z0yak = "z0ZzZzpzg.z0yak";
		public const string z0ydk = "z0ZzZzpzg.z0ydk";
		public const string z0ysk = "z0ZzZzpzg.z0ysk";
		public const string z0zdk = "z0ZzZzpzg.z0zdk";
		public const string z0zsk = "z0ZzZzpzg.z0zsk";
	}
}
