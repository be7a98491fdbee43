namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzmhf
	{
		public const string z0aak = "z0ZzZzmhf.z0aak";
		public const string z0adk = "z0ZzZzmhf.z0adk";
		public const string z0bak = "ejBaelp6bWhmLnowYmFr"; // read as base64: its name in base64
		public const string z0bdk = "z0ZzZzmhf.z0bdk";
		public const string z0cdk = "z0ZzZzmhf.z0cdk";
		public const string z0csk = "z0ZzZzmhf.z0csk";
		public const string z0eak = "z0ZzZzmhf.z0eak";
		public const string z0esk = "z0ZzZzmhf.z0esk";
		public const string z0fak = "z0ZzZzmhf.z0fak";
		public const string z0gdk = "z0ZzZzmhf.z0gdk";
		public const string z0gsk = "z0ZzZzmhf.z0gsk";
		public const string z0hak = "z0ZzZzmhf.z0hak";
		public const string z0hdk = "z0ZzZzmhf.z0hdk";
		public const string z0jak = "z0ZzZzmhf.z0jak";
		public const string z0jdk = "z0ZzZzmhf.z0jdk";
		public const string z0lqk = "z0ZzZzmhf.z0lqk";
		public const string z0lsk = "z0ZzZzmhf.z0lsk";
		public const string z0mak = "z0zzzzmhf.z0mak";
		public const string z0mdk = "z0ZzZzmhf.z0mdk";
		public const string z0msk = "z0ZzZzmhf.z0msk";
		public const string z0nak = "z0ZzZzmhf.z0nak";
		public const string z0nsk = "z0ZzZzmhf.z0nsk";
		public const string z0psk = "z0ZzZzmhf.z0psk";
		public const string z0qak = "z0ZzZzmhf.z0qak";
		public const string z0qdk_caldavel20250110151206 = "z0ZzZzmhf.z0qdk_caldavel20250110151206";
		public const string z0qdk_jiejie20250110151206 = "z0ZzZzmhf.z0qdk_jiejie20250110151206";
		public const string z0qqk = "z0ZzZzmhf.z0qqk";
		public const string z0rsk = "z0ZzZzmhf.z0rsk";
		public const string z0tak = "z0ZzZzmhf.z0tak";
		public const string z0uak = "z0ZzZzmhf.z0uak";
		public const string z0udk = "z0ZzZzmhf.z0udk";
		public const string z0vdk = "z0ZzZzmhf.z0vdk";
		public const string z0vsk = "z0ZzZzmhf.z0vsk";
		public const string z0wdk = "z0ZzZzmhf.z0wdk";
		public const string z0wsk = "z0ZzZzmhf.z0wsk";
		public const string z0xak = "z0ZzZzmhf.z0xak";
		public const string z0xsk = "z0ZzZzmhf.z0xsk";
		public const string z0yak = "z0ZzZzmhf.z0yak";
		public const string z0ysk = "z0ZzZzmhf.z0ysk";
		public const string z0zak = "z0ZzZzmhf.z0zak";
	}
}
