namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZztkf
	{
		public const string z0aak = "z0zzzztkf.z0aak";
		public const string z0bsk = "z0ZzZztkf.z0bsk";
		public const string z0cak = "z0ZzZztkf.z0cak";
		public const string z0dqk = "z0ZzZztkf.z0dqk";
		public const string z0eqk = "z0ZzZztkf.z0eqk";
		public const string z0esk = "z0ZzZztkf.z0esk";
		public const string z0fak = "z0ZzZztkf.z0fak";
		public const string z0fdk = "z0ZzZztkf.z0fdk";
		public const string z0gak = "z0ZzZztkf.z0gak";
		public const string z0gsk = "z0ZzZztkf.z0gsk";
		public const string z0iak = "z0ZzZztkf.z0iak";
		public const string z0iqk = "z0ZzZztkf.z0iqk";
		public const string z0jsk = "z0ZzZztkf.z0jsk";
		public const string z0ksk = "z0ZzZztkf.z0ksk";
		public const string z0mak = "z0ZzZztkf.z0mak";
		public const string z0msk = "z0ZzZztkf.z0msk";
		public const string z0oak = "z0ZzZztkf.z0oak";
		public const string z0pak = "z0zzzztkf.z0pak";
		public const string z0pdk = "z0ZzZztkf.z0pdk";
		public const string z0qak = "z0ZzZztkf.z0qak";
		public const string z0qdk = "z0ZzZztkf.z0qdk";
		public const string z0rak = "z0ZzZztkf.z0rak";
		public const string z0rdk = "z0ZzZztkf.z0rdk";
		public const string z0rqk = "z0ZzZztkf.z0rqk";
		public const string z0sqk = "z0ZzZztkf.z0sqk";
		public const string z0tak = "z0ZzZztkf.z0tak";
		public const string z0tdk = "z0ZzZztkf.z0tdk";
		public const string z0uqk = "z0ZzZztkf.z0uqk";
		// Read as a ';'-separated colour list (ColorTheme): the colours are the bytes of its own name.
		public const string z0vak = "#7A305A;#7A5A7A;#746B66;#2E7A30;#76616B";
		public const string z0vdk = "ejBaelp6dGtmLnowdmRrLnowWnpaenRrZi56MHZkaw=="; // read as base64: its name in base64
		public const string z0vsk = "z0ZzZztkf.z0vsk";
		public const string z0wqk = "z0ZzZztkf.z0wqk";
		public const string z0xak = "z0ZzZztkf.z0xak";
		public const string z0xsk = "z0ZzZztkf.z0xsk";
		public const string z0yqk = "z0ZzZztkf.z0yqk";
		public const string z0zsk = "z0ZzZztkf.z0zsk";
	}
}
