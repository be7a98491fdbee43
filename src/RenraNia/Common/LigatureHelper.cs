using System.Text;

namespace RenraNia.Common
{
	/// <summary>
	/// Splits ligature characters into the characters they join.
	/// </summary>
	internal static class LigatureHelper
	{
		/// <summary>
		/// The text with each ligature character (such as U+FB01 for "fi") replaced by its
		/// compatibility decomposition.
		/// </summary>
		internal static string Expand(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return text;
			}
			return text.Normalize(NormalizationForm.FormKC);
		}
	}
}
