namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzqlf
	{
		public const string z0bdk = "z0ZzZzqlf.z0bdk";
		public const string z0bsk = "z0ZzZzqlf.z0bsk";
		public const string z0cak = "z0ZzZzqlf.z0cak";
		public const string z0csk = "z0ZzZzqlf.z0csk";
		public const string z0dsk = "z0ZzZzqlf.z0dsk";
		public const string z0eqk = "z0ZzZzqlf.z0eqk";
		public const string z0esk = "z0ZzZzqlf.z0esk";
		public const string z0fqk = "z0ZzZzqlf.z0fqk";
		public const string z0fsk = "z0ZzZzqlf.z0fsk";
		public const string z0gqk = "z0zzzzqlf.z0gqk";
		public const string z0hdk = "z0ZzZzqlf.z0hdk";
		public const string z0hqk = "z0ZzZzqlf.z0hqk";
		public const string z0idk = "z0zzzzqlf.z0idk";
		public const string z0jsk = "z0ZzZzqlf.z0jsk";
		public const string z0kdk = "z0ZzZzqlf.z0kdk";
		public const string z0kqk = "z0ZzZzqlf.z0kqk";
		public const string z0lak = "z0ZzZzqlf.z0lak";
		public const string z0lqk = "z0ZzZzqlf.z0lqk";
		public const string z0lsk = "z0ZzZzqlf.z0lsk";
		public const string z0mdk = "z0ZzZzqlf.z0mdk";
		public const string z0msk = "z0ZzZzqlf.z0msk";
		public const string z0nak = "z0ZzZzqlf.z0nak";
		public const string z0nqk = "z0ZzZzqlf.z0nqk";
		public const string z0oak = "z0ZzZzqlf.z0oak";
		public const string z0odk = "z0ZzZzqlf.z0odk";
		public const string z0oqk = "z0ZzZzqlf.z0oqk";
		public const string z0osk = "z0ZzZzqlf.z0osk";
		public const string z0pak = "z0ZzZzqlf.z0pak";
		public const string z0qak = "z0ZzZzqlf.z0qak";
		public const string z0qqk = "z0ZzZzqlf.z0qqk";
		public const string z0rdk = "z0ZzZzqlf.z0rdk";
		public const string z0rsk = "z0ZzZzqlf.z0rsk";
		public const string z0tak = "z0ZzZzqlf.z0tak";
		public const string z0tdk = "z0ZzZzqlf.z0tdk";
		public const string z0tsk = "z0ZzZzqlf.z0tsk";
		public const string z0udk = "z0ZzZzqlf.z0udk";
		public const string z0uqk = "z0ZzZzqlf.z0uqk";
		public const string z0usk = "z0ZzZzqlf.z0usk";
		public const string z0vak = "z0ZzZzqlf.z0vak";
		public const string z0wqk = "z0ZzZzqlf.z0wqk";
		public const string z0xdk = "z0ZzZzqlf.z0xdk";
		public const string z0xsk = "z0ZzZzqlf.z0xsk";
		public const string z0yak = "z0ZzZzqlf.z0yak";
		public const string z0ydk = "z0ZzZzqlf.z0ydk";
		public const string z0yqk = "z0ZzZzqlf.z0yqk";
		public const string z0ysk = "z0ZzZzqlf.z0ysk";
		public const string z0zak = "z0ZzZzqlf.z0zak";
		public const string z0zdk = "z0ZzZzqlf.z0zdk";
	}
}
