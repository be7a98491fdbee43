namespace zzz
{
	/// <summary>
	/// What a shape tool's handler tells the edit control: nothing to do, a new element is ready
	/// in the tool's created element, or the tool gave up. The obfuscated members are the same
	/// three results under the names the tools use.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum z0ZzZztbg
	{
		None = 0,
		Complete = 1,
		Cancel = 2,
		/// <summary>Same as None.</summary>
		z0bj = None,
		/// <summary>Same as None.</summary>
		z0hj = None,
		/// <summary>Same as Cancel.</summary>
		z0gj = Cancel,
		/// <summary>Same as Complete.</summary>
		z0ij = Complete,
		/// <summary>Same as Complete.</summary>
		z0kwg = Complete,
		/// <summary>Same as Cancel.</summary>
		z0vwg = Cancel
	}
}
