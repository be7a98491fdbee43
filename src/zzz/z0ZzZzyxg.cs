namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzyxg
	{
		public const string z0aak = "z0ZzZzyxg.z0aak";
		public const string z0bak = "z0ZzZzyxg.z0bak";
		public const string z0bdk = "z0ZzZzyxg.z0bdk";
		public const string z0bsk = "z0ZzZzyxg.z0bsk";
		public const string z0cdk = "z0ZzZzyxg.z0cdk";
		public const string z0csk = "z0ZzZzyxg.z0csk";
		public const string z0ddk = "z0ZzZzyxg.z0ddk";
		public const string z0dsk = "z0ZzZzyxg.z0dsk";
		public const string z0edk = "z0ZzZzyxg.z0edk";
		public const string z0fak = "z0ZzZzyxg.z0fak";
		public const string z0hdk = "z0ZzZzyxg.z0hdk";
		public const string z0idk = "z0ZzZzyxg.z0idk";
		public const string z0isk = "z0ZzZzyxg.z0isk";
		public const string z0jak = "z0ZzZzyxg.z0jak";
		public const string z0jqk = "z0ZzZzyxg.z0jqk";
		public const string z0jsk = "z0ZzZzyxg.z0jsk";
		public const string z0kdk = "z0ZzZzyxg.z0kdk";
		public const string z0ksk = "z0ZzZzyxg.z0ksk";
		public const string z0lak = "z0ZzZzyxg.z0lak";
		public const string z0ldk = "z0ZzZzyxg.z0ldk";
		public const string z0lqk = "z0ZzZzyxg.z0lqk";
		public const string z0mdk = "z0ZzZzyxg.z0mdk";
		public const string z0msk = "z0ZzZzyxg.z0msk";
		public const string z0nak = "z0ZzZzyxg.z0nak";
		public const string z0ndk = "z0ZzZzyxg.z0ndk";
		public const string z0nsk = "z0ZzZzyxg.z0nsk";
		public const string z0osk = "z0ZzZzyxg.z0osk";
		public const string z0pak = "z0ZzZzyxg.z0pak";
		public const string z0pdk = "z0ZzZzyxg.z0pdk";
		public const string z0psk = "z0ZzZzyxg.z0psk";
		public const string z0qsk = "z0ZzZzyxg.z0qsk";
		public const string z0rdk = "z0ZzZzyxg.z0rdk";
		public const string z0sdk = "z0ZzZzyxg.z0sdk";
		public const string z0ssk = "z0ZzZzyxg.z0ssk";
		public const string z0tsk = "z0ZzZzyxg.z0tsk";
		public const string z0uak = "z0ZzZzyxg.z0uak";
		public const string z0udk = "z0ZzZzyxg.z0udk";
		public const string z0usk = "z0ZzZzyxg.z0usk";
		public const string z0vdk = "z0ZzZzyxg.z0vdk";
		public const string z0wak = "z0ZzZzyxg.z0wak";
		public const string z0wsk = "z0ZzZzyxg.z0wsk";
		public const string z0yak = "z0ZzZzyxg.z0yak";
		public const string z0ydk = "z0ZzZzyxg.z0ydk";
		public const string z0zak = "z0ZzZzyxg.z0zak";
		public const string z0zdk = "z0ZzZzyxg.z0zdk";
	}
}
