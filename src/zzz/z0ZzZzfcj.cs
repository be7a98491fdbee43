namespace zzz
{
	/// <summary>
	/// How a length is written into CSS text.
	/// </summary>
	public enum z0ZzZzfcj
	{
		/// <summary>
		/// As a decimal number.
		/// </summary>
		Float = 0
	}
}
