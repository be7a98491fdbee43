namespace zzz
{
	/// <summary>
	/// State of the session licence, as flags: the server was reached, it failed, the licence is
	/// invalid, the session is blocked, extra sessions are in use, the session limit is exceeded.
	/// </summary>
	[System.Flags]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public enum z0ZzZzrmg
	{
		None = 0,
		Online = 1,
		ServerError = 2,
		Invalid = 4,
		Blocked = 8,
		Extra = 16,
		OverLimit = 32
	}
}
