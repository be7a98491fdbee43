namespace zzz
{
	/// <summary>
	/// The "no number" value of numeric results (NaN) and its test.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal static class z0ZzZzxij
	{
		/// <summary>
		/// The value that stands for "no number".
		/// </summary>
		public const double z0ldk = double.NaN;

		/// <summary>
		/// Whether the value is "no number".
		/// </summary>
		public static bool z0zfk(double p0)
		{
			return double.IsNaN(p0);
		}
	}
}
