namespace RenraNia.Common
{
	/// <summary>
	/// Constants of text encoding.
	/// </summary>
	internal static class Consts
	{
		/// <summary>
		/// First of the invisible format characters (zero width space, joiners, direction
		/// marks) that are left out of encoded text.
		/// </summary>
		internal const char SkipRangeStart = '\u200B';

		/// <summary>
		/// Last of the invisible format characters left out of encoded text.
		/// </summary>
		internal const char SkipRangeEnd = '\u200F';
	}
}
