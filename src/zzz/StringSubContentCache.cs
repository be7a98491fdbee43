/*
 * Caches substrings of one non-empty string, so ranges with equal text share a single string
 * object created by Substring.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	
	[EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
	public partial class StringSubContentCache : SubContentCache<string, string>
	{
		
		/// <summary>
		/// Ordinal comparison of two ranges within the same string, used to match cache keys.
		/// </summary>
		protected override bool ContentEquals(int start1, int start2, int length)
		{
			return string.CompareOrdinal(content, start1, content, start2, length) == 0;
		}
		
		protected override string CreateSubContent(int start, int length)
		{
			return content.Substring(start, length);
		}

		public StringSubContentCache(string text)
		{
			if (text == null || text.Length == 0)
			{
				throw new ArgumentNullException(z0ZzZztkf.z0pak);
			}
			base.content = text;
		}
	}
}
