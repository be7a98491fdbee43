namespace zzz
{
	/// <summary>
	/// Result of a licence verification, stored as an int with the verification record
	/// (z0ZzZzdmg).
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum z0ZzZzfmg
	{
	}
}
