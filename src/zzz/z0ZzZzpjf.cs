namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzpjf
	{
		public const string z0adk = "z0ZzZzpjf.z0adk";
		public const string z0aqk = "z0ZzZzpjf.z0aqk";
		public const string z0cak = "z0ZzZzpjf.z0cak";
		public const string z0cdk = "z0ZzZzpjf.z0cdk";
		public const string z0dak = "z0ZzZzpjf.z0dak";
		public const string z0dqk = "z0ZzZzpjf.z0dqk";
		public const string z0dsk = "z0ZzZzpjf.z0dsk";
		public const string z0eqk = "z0ZzZzpjf.z0eqk";
		public const string z0esk = "z0ZzZzpjf.z0esk";
		public const string z0fdk = "z0ZzZzpjf.z0fdk";
		public const string z0gdk = "z0ZzZzpjf.z0gdk";
		public const string z0gsk = "z0ZzZzpjf.z0gsk";
		public const string z0hak = "z0ZzZzpjf.z0hak";
		public const string z0iak = "z0ZzZzpjf.z0iak";
		// Read as a ';'-separated colour list (ColorTheme): the colours are the bytes of its own name.
		public const string z0idk = "#7A305A;#7A5A7A;#706A66;#2E7A30;#69646B";
		public const string z0iqk = "z0ZzZzpjf.z0iqk";
		public const string z0isk = "z0ZzZzpjf.z0isk";
		public const string z0jak = "z0ZzZzpjf.z0jak";
		public const string z0kqk = "z0ZzZzpjf.z0kqk";
		public const string z0lqk = "z0ZzZzpjf.z0lqk";
		public const string z0lsk = "z0ZzZzpjf.z0lsk";
		public const string z0msk = "z0ZzZzpjf.z0msk";
		public const string z0oak = "z0ZzZzpjf.z0oak";
		public const string z0qak = "z0ZzZzpjf.z0qak";
		public const string z0qdk = "z0ZzZzpjf.z0qdk";
		public const string z0qsk = "z0ZzZzpjf.z0qsk";
		public const string z0rak = "z0ZzZzpjf.z0rak";
		public const string z0rdk = "z0ZzZzpjf.z0rdk";
		public const string z0rqk = "z0ZzZzpjf.z0rqk";
		public const string z0sak = "z0ZzZzpjf.z0sak";
		public const string z0sdk = "z0zzzzpjf.z0sdk";
		public const string z0tak = "z0ZzZzpjf.z0tak";
		public const string z0tqk = "z0ZzZzpjf.z0tqk";
		public const string z0tsk = "z0ZzZzpjf.z0tsk";
		public const string z0uak = "z0ZzZzpjf.z0uak";
		public const string z0udk = "z0ZzZzpjf.z0udk";
		public const string z0usk = "z0ZzZzpjf.z0usk";
		public const string z0vsk = "z0ZzZzpjf.z0vsk";
		public const string z0wak = "z0ZzZzpjf.z0wak";
		public const string z0wdk = "z0ZzZzpjf.z0wdk";
		public const string z0xak = "z0ZzZzpjf.z0xak";
		public const string z0xsk = "z0ZzZzpjf.z0xsk";
		public const string z0yqk = "z0ZzZzpjf.z0yqk";
		public const string z0zak = "z0ZzZzpjf.z0zak";
		public const string z0zdk = "z0ZzZzpjf.z0zdk";
	}
}
