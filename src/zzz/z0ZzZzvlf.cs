namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzvlf
	{
		public const string z0aqk = "z0ZzZzvlf.z0aqk";
		public const string z0cak = "z0ZzZzvlf.z0cak";
		public const string z0ddk = "z0ZzZzvlf.z0ddk";
		public const string z0dsk = "z0ZzZzvlf.z0dsk";
		public const string z0eak = "z0ZzZzvlf.z0eak";
		public const string z0edk = "z0ZzZzvlf.z0edk";
		public const string z0eqk = "z0ZzZzvlf.z0eqk";
		public const string z0esk = "z0ZzZzvlf.z0esk";
		public const string z0fdk = "z0ZzZzvlf.z0fdk";
		public const string z0fsk = "z0ZzZzvlf.z0fsk";
		public const string z0gak = "z0ZzZzvlf.z0gak";
		public const string z0gdk = "z0ZzZzvlf.z0gdk";
		public const string z0gsk = "z0ZzZzvlf.z0gsk";
		public const string z0hdk = "z0ZzZzvlf.z0hdk";
		public const string z0iak = "z0ZzZzvlf.z0iak";
		public const string z0idk = "z0ZzZzvlf.z0idk";
		public const string z0jak = "z0ZzZzvlf.z0jak";
		public const string z0kak = "z0ZzZzvlf.z0kak";
		public const string z0kdk = "z0ZzZzvlf.z0kdk";
		public const string z0kqk = "z0ZzZzvlf.z0kqk";
		public const string z0ldk = "z0ZzZzvlf.z0ldk";
		public const string z0mak = "z0ZzZzvlf.z0mak";
		public const string z0msk = "z0ZzZzvlf.z0msk";
		public const string z0nak = "z0ZzZzvlf.z0nak";
		public const string z0odk = "z0ZzZzvlf.z0odk";
		public const string z0osk = "z0ZzZzvlf.z0osk";
		public const string z0pak = "z0ZzZzvlf.z0pak";
		public const string z0psk_jiejie20250110151206 = "z0ZzZzvlf.z0psk_jiejie20250110151206";
		public const string z0qak = "z0ZzZzvlf.z0qak";
		public const string z0rak = "z0ZzZzvlf.z0rak";
		public const string z0rdk = "z0ZzZzvlf.z0rdk";
		public const string z0rqk = "z0ZzZzvlf.z0rqk";
		public const string z0rsk = "z0ZzZzvlf.z0rsk";
		public const string z0sak = "z0ZzZzvlf.z0sak";
		public const string z0sdk = "z0ZzZzvlf.z0sdk";
		public const string z0ssk = "z0ZzZzvlf.z0ssk";
		public const string z0tak = "z0zzzzvlf.z0tak";
		public const string z0tdk = "z0ZzZzvlf.z0tdk";
		public const string z0uak = "z0ZzZzvlf.z0uak";
		public const string z0udk = "z0ZzZzvlf.z0udk";
		public const string z0vak = "z0ZzZzvlf.z0vak";
		public const string z0wak = "z0ZzZzvlf.z0wak";
		public const string z0wqk = "z0ZzZzvlf.z0wqk";
		public const string z0wsk = "z0ZzZzvlf.z0wsk";
		public const string z0xsk = "z0ZzZzvlf.z0xsk";
		public const string z0ydk = "z0ZzZzvlf.z0ydk";
		public const string z0zak = "z0ZzZzvlf.z0zak";
		public const string z0zsk = "z0ZzZzvlf.z0zsk";
	}
}
