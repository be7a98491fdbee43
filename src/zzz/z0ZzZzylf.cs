namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzylf
	{
		public const string z0aak = "z0ZzZzylf.z0aak";
		public const string z0adk = "z0ZzZzylf.z0adk";
		public const string z0ask = "z0ZzZzylf.z0ask";
		public const string z0bdk = "z0ZzZzylf.z0bdk";
		public const string z0dak = "z0ZzZzylf.z0dak";
		public const string z0ddk = "z0ZzZzylf.z0ddk";
		public const string z0dsk = "z0ZzZzylf.z0dsk";
		public const string z0edk = "z0ZzZzylf.z0edk";
		public const string z0fak = "z0ZzZzylf.z0fak";
		public const string z0fdk = "z0ZzZzylf.z0fdk";
		public const string z0gak = "z0ZzZzylf.z0gak";
		public const string z0gsk = "z0ZzZzylf.z0gsk";
		public const string z0hdk = "z0ZzZzylf.z0hdk";
		public const string z0hqk = "z0ZzZzylf.z0hqk";
		public const string z0hsk = "z0ZzZzylf.z0hsk";
		public const string z0iak = "z0ZzZzylf.z0iak";
		public const string z0idk = "z0ZzZzylf.z0idk";
		public const string z0isk = "z0ZzZzylf.z0isk";
		public const string z0jak = "z0ZzZzylf.z0jak";
		public const string z0jqk = "z0ZzZzylf.z0jqk";
		public const string z0ksk = "z0ZzZzylf.z0ksk";
		public const string z0ldk = "z0ZzZzylf.z0ldk";
		public const string z0mdk = "z0ZzZzylf.z0mdk";
		public const string z0nsk = "z0ZzZzylf.z0nsk";
		public const string z0odk = "z0ZzZzylf.z0odk";
		public const string z0osk = "z0ZzZzylf.z0osk";
		public const string z0pak = "z0ZzZzylf.z0pak";
		public const string z0pdk = "z0ZzZzylf.z0pdk";
		public const string z0psk = "z0ZzZzylf.z0psk";
		public const string z0qak = "z0ZzZzylf.z0qak";
		public const string z0qdk = "z0ZzZzylf.z0qdk";
		public const string z0rqk = "z0ZzZzylf.z0rqk";
		public const string z0rsk = "z0ZzZzylf.z0rsk";
		public const string z0sak = "z0ZzZzylf.z0sak";
		public const string z0sdk = "z0ZzZzylf.z0sdk";
		public const string z0ssk = "z0ZzZzylf.z0ssk";
		public const string z0tak = "z0ZzZzylf.z0tak";
		public const string z0tqk = "z0ZzZzylf.z0tqk";
		public const string z0uak = "z0ZzZzylf.z0uak";
		public const string z0udk = "z0ZzZzylf.z0udk";
		public const string z0usk = "z0ZzZzylf.z0usk";
		public const string z0vdk = "z0ZzZzylf.z0vdk";
		public const string z0wdk = "z0ZzZzylf.z0wdk";
		public const string z0wsk = "z0ZzZzylf.z0wsk";
		public const string z0xak = "z0ZzZzylf.z0xak";
		public const string z0xdk = "z0ZzZzylf.z0xdk";
		public const string z0xsk = "z0ZzZzylf.z0xsk";
		public const string z0yqk = "z0ZzZzylf.z0yqk";
		public const string z0ysk = "z0ZzZzylf.z0ysk";
		public const string z0zdk = "z0ZzZzylf.z0zdk";
		public const string z0zsk = "z0ZzZzylf.z0zsk";
	}
}
