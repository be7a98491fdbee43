namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzwlf
	{
		public const string z0adk = "z0ZzZzwlf.z0adk";
		public const string z0bak = "z0ZzZzwlf.z0bak";
		public const string z0bdk = "z0ZzZzwlf.z0bdk";
		public const string z0bsk = "z0ZzZzwlf.z0bsk";
		public const string z0csk = "z0ZzZzwlf.z0csk";
		public const string z0ddk = "z0ZzZzwlf.z0ddk";
		public const string z0dsk = "z0ZzZzwlf.z0dsk";
		public const string z0fdk = "z0ZzZzwlf.z0fdk";
		public const string z0gdk = "z0ZzZzwlf.z0gdk";
		public const string z0hak = "z0ZzZzwlf.z0hak";
		public const string z0hdk = "z0ZzZzwlf.z0hdk";
		public const string z0hqk = "z0ZzZzwlf.z0hqk";
		public const string z0idk = "z0ZzZzwlf.z0idk";
		public const string z0isk = "z0ZzZzwlf.z0isk";
		public const string z0jqk = "z0ZzZzwlf.z0jqk";
		public const string z0jsk = "z0ZzZzwlf.z0jsk";
		public const string z0kak = "z0ZzZzwlf.z0kak";
		public const string z0kqk = "z0ZzZzwlf.z0kqk";
		public const string z0ksk = "z0ZzZzwlf.z0ksk";
		public const string z0lak = "z0ZzZzwlf.z0lak";
		public const string z0ldk = "z0ZzZzwlf.z0ldk";
		public const string z0lqk = "z0ZzZzwlf.z0lqk";
		public const string z0mdk = "z0ZzZzwlf.z0mdk";
		public const string z0msk = "z0ZzZzwlf.z0msk";
		public const string z0nak = "z0ZzZzwlf.z0nak";
		public const string z0ndk = "z0ZzZzwlf.z0ndk";
		public const string z0odk = "z0ZzZzwlf.z0odk";
		public const string z0pdk = "z0ZzZzwlf.z0pdk";
		public const string z0qdk = "z0ZzZzwlf.z0qdk";
		public const string z0qsk = "z0ZzZzwlf.z0qsk";
		public const string z0rak = "z0ZzZzwlf.z0rak";
		public const string z0rdk = "z0ZzZzwlf.z0rdk";
		public const string z0rsk = "z0ZzZzwlf.z0rsk";
		public const string z0ssk = "z0ZzZzwlf.z0ssk";
		public const string z0tak = "z0zzzzwlf.z0tak";
		public const string z0tdk = "z0ZzZzwlf.z0tdk";
		public const string z0tsk = "z0ZzZzwlf.z0tsk";
		public const string z0udk_caldavel20250110151206 = "z0ZzZzwlf.z0udk_caldavel20250110151206";
		public const string z0udk_jiejie20250110151206 = "z0ZzZzwlf.z0udk_jiejie20250110151206";
		public const string z0usk = "z0ZzZzwlf.z0usk";
		public const string z0vdk = "z0ZzZzwlf.z0vdk";
		public const string z0vsk = "z0ZzZzwlf.z0vsk";
		public const string z0wsk = "z0ZzZzwlf.z0wsk";
		public const string z0yak = "z0ZzZzwlf.z0yak";
		public const string z0ydk = "z0ZzZzwlf.z0ydk";
		public const string z0ysk = "z0ZzZzwlf.z0ysk";
		public const string z0zak = "z0ZzZzwlf.z0zak";
	}
}
