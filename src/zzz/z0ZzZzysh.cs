/*
 * String helpers for font names. Regexes built from constant patterns split off a style part and
 * test it for bold or italic. The remaining name is normalized by deleting every occurrence of
 * three constant substrings and lowercasing invariantly, which gives the lookup keys used for
 * families.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace zzz
{
	internal static class z0ZzZzysh
	{
		private static readonly Regex stylePartPattern = new Regex(z0ZzZzljf.z0kdk);

		private static readonly Regex italicPattern = new Regex(z0ZzZzozg.z0iak);

		private static readonly Regex boldPattern = new Regex(z0ZzZzvff.z0uak);

		private static readonly Regex otherPattern = new Regex(z0ZzZzgjf.z0bdk);

		internal static bool z0zfk(string p0)
		{
			// Null or empty input counts as neither italic nor bold.
			if (!string.IsNullOrEmpty(p0))
			{
				return italicPattern.IsMatch(p0);
			}
			return false;
		}

		internal static string z0ldk(string p0)
		{
			// A failed match yields an empty Value, so a name without a style part gives an empty
			// result.
			return z0hdk(stylePartPattern.Match(p0).Value);
		}

		internal static bool z0kdk(string p0)
		{
			if (!string.IsNullOrEmpty(p0))
			{
				return boldPattern.IsMatch(p0);
			}
			return false;
		}

		internal static string z0jdk(string p0)
		{
			return z0hdk(z0gdk(p0));
		}

		internal static string z0hdk(string p0)
		{
			StringBuilder stringBuilder = new StringBuilder(p0);
			stringBuilder.Replace(z0ZzZzmxg.z0lak, string.Empty);
			stringBuilder.Replace(z0ZzZzchf.z0jak, string.Empty);
			stringBuilder.Replace(z0ZzZzcjf.z0vdk, string.Empty);
			return stringBuilder.ToString().ToLowerInvariant();
		}

		internal static string z0gdk(string p0)
		{
			return stylePartPattern.Replace(p0, string.Empty);
		}
	}
}
