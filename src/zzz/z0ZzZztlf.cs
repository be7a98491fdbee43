namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZztlf
	{
		public const string z0ask_jiejie20250110151206 = "z0ZzZztlf.z0ask_jiejie20250110151206";
		public const string z0bsk = "z0ZzZztlf.z0bsk";
		public const string z0csk = "z0ZzZztlf.z0csk";
		public const string z0ddk = "z0ZzZztlf.z0ddk";
		public const string z0dsk = "z0ZzZztlf.z0dsk";
		public const string z0eak = "z0ZzZztlf.z0eak";
		public const string z0esk = "z0ZzZztlf.z0esk";
		public const string z0fdk = "z0ZzZztlf.z0fdk";
		public const string z0fsk = "z0ZzZztlf.z0fsk";
		public const string z0gak = "z0ZzZztlf.z0gak";
		public const string z0gsk = "z0ZzZztlf.z0gsk";
		public const string z0hak = "z0ZzZztlf.z0hak";
		public const string z0hdk_jiejie20250110151206 = "z0ZzZztlf.z0hdk_jiejie20250110151206";
		public const string z0kak = "z0ZzZztlf.z0kak";
		public const string z0kdk = "z0ZzZztlf.z0kdk";
		public const string z0lak = "z0ZzZztlf.z0lak";
		public const string z0ldk = "z0ZzZztlf.z0ldk";
		public const string z0lqk = "z0zzzztlf.z0lqk";
		public const string z0mak = "z0ZzZztlf.z0mak";
		public const string z0msk = "z0ZzZztlf.z0msk";
		public const string z0nsk = "z0ZzZztlf.z0nsk";
		public const string z0odk = "z0ZzZztlf.z0odk";
		public const string z0qak = "z0ZzZztlf.z0qak";
		public const string z0qdk = "z0ZzZztlf.z0qdk";
		public const string z0qsk = "ejBaelp6dGxmLnowcXNr"; // read as base64: its name in base64
		public const string z0sak_jiejie20250110151206 = "z0ZzZztlf.z0sak_jiejie20250110151206";
		public const string z0ssk = "z0ZzZztlf.z0ssk";
		public const string z0tak = "z0ZzZztlf.z0tak";
		public const string z0usk = "z0ZzZztlf.z0usk";
		public const string z0vak = "z0ZzZztlf.z0vak";
		public const string z0vdk_caldavel20250110151206 = "z0ZzZztlf.z0vdk_caldavel20250110151206";
		public const string z0vsk = "z0ZzZztlf.z0vsk";
		public const string z0wak = "z0ZzZztlf.z0wak";
		public const string z0wdk = "z0ZzZztlf.z0wdk";
		public const string z0wsk = "z0ZzZztlf.z0wsk";
		public const string z0yak = "z0ZzZztlf.z0yak";
		public const string z0ysk = "z0ZzZztlf.z0ysk";
		public const string z0zsk = "z0ZzZztlf.z0zsk";
	}
}
