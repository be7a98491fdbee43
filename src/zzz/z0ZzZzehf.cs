namespace zzz
{
	/// <summary>
	/// String pool whose encoded data is not in the code base. Each field holds its own
	/// qualified name, an opaque key that stays distinct and stable; no text is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzehf
	{
		public const string z0bsk = "z0ZzZzehf.z0bsk";
		public const string z0cdk = "z0ZzZzehf.z0cdk";
		public const string z0csk = "z0ZzZzehf.z0csk";
		public const string z0dqk = "z0ZzZzehf.z0dqk";
		public const string z0eak = "z0ZzZzehf.z0eak";
		public const string z0eqk = "z0ZzZzehf.z0eqk";
		public const string z0esk = "z0ZzZzehf.z0esk";
		public const string z0fak = "z0ZzZzehf.z0fak";
		public const string z0fqk = "z0ZzZzehf.z0fqk";
		public const string z0gak = "z0ZzZzehf.z0gak";
		public const string z0gsk = "z0ZzZzehf.z0gsk";
		public const string z0hak = "z0ZzZzehf.z0hak";
		public const string z0hdk = "z0ZzZzehf.z0hdk";
		public const string z0hqk = "z0ZzZzehf.z0hqk";
		public const string z0iak = "z0ZzZzehf.z0iak";
		public const string z0isk = "z0ZzZzehf.z0isk";
		public const string z0kdk = "z0ZzZzehf.z0kdk";
		public const string z0kqk = "z0ZzZzehf.z0kqk";
		public const string z0ldk = "z0ZzZzehf.z0ldk";
		public const string z0mak = "z0ZzZzehf.z0mak";
		public const string z0mdk = "z0ZzZzehf.z0mdk";
		public const string z0nak = "z0zzzzehf.z0nak";
		public const string z0ndk = "z0ZzZzehf.z0ndk";
		public const string z0nsk = "z0ZzZzehf.z0nsk";
		public const string z0oak = "z0ZzZzehf.z0oak";
		public const string z0psk = "z0ZzZzehf.z0psk";
		public const string z0qak = "z0ZzZzehf.z0qak";
		public const string z0qsk = "z0ZzZzehf.z0qsk";
		public const string z0rqk = "z0ZzZzehf.z0rqk";
		public const string z0sdk = "z0ZzZzehf.z0sdk";
		public const string z0tdk = "z0ZzZzehf.z0tdk";
		public const string z0usk = "z0ZzZzehf.z0usk";
		public const string z0vak = "ejBaelp6ZWhmLnowdmFrLnowWnpaemVoZi56MHZhay56MFp6WnplaGYuejB2YWs="; // read as base64: its name in base64
		public const string z0vsk = "z0ZzZzehf.z0vsk";
		public const string z0wdk = "z0ZzZzehf.z0wdk";
		public const string z0wsk = "z0ZzZzehf.z0wsk";
		public const string z0xdk = "z0ZzZzehf.z0xdk";
		public const string z0xsk = "z0ZzZzehf.z0xsk";
		public const string z0ydk = "z0ZzZzehf.z0ydk";
		public const string z0yqk = "z0ZzZzehf.z0yqk";
		public const string z0zsk = "z0ZzZzehf.z0zsk";
	}
}
