namespace zzz
{
	internal static partial class z0ZzZzyeh
	{
		/// <summary>
		/// The name the table gives a code (GetLanguageName); z0ZzZzjqh keys its single-byte codes by
		/// it.
		/// </summary>
		internal static string z0zfk(short code)
		{
			return GetLanguageName(code);
		}
	}
}
