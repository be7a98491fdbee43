/*
 * Checks that the first and last characters of the text in z0kdk are each one of four start/stop
 * constants, then maps every character through a lazily built table to a pattern string and joins
 * the patterns with a separator. On any failure Encode sets the error z0ldk and returns null, and
 * z0pp returns its result.
 */
using System.Collections;
using System.Text;

namespace zzz
{
	internal class z0ZzZzygj : z0ZzZztgj
	{
		/// <summary>
		/// Shared by all instances and filled once by InitPatternTable before the first lookup.
		/// </summary>
		private static Hashtable patternTable;

		private void InitPatternTable()
		{
			if (patternTable != null)
			{
				return;
			}
			patternTable = new Hashtable();
			patternTable.Add('0', z0ZzZzulf.z0vak);
			patternTable.Add('1', z0ZzZzrzg.z0ydk);
			patternTable.Add('2', z0ZzZzwlf.z0jsk);
			patternTable.Add('3', z0ZzZzjkf.z0ndk);
			patternTable.Add('4', z0ZzZzyxg.z0bak);
			patternTable.Add('5', z0ZzZzmlf.z0mak);
			patternTable.Add('6', z0ZzZzvjf.z0rak);
			patternTable.Add('7', z0ZzZzqzg.z0oqk);
			patternTable.Add('8', z0ZzZzxkf.z0tdk);
			patternTable.Add('9', z0ZzZzizg.z0ksk);
			patternTable.Add('-', z0ZzZzkdf.z0osk);
			patternTable.Add('$', z0ZzZzclf.z0adk);
			patternTable.Add(':', z0ZzZzylf.z0aak);
			patternTable.Add('/', z0ZzZzdjf.z0mqk);
			patternTable.Add('.', z0ZzZzogf.z0ndk);
			patternTable.Add('+', z0ZzZzdzg.z0yak);
			patternTable.Add('A', z0ZzZzhgf.z0xdk);
			patternTable.Add('B', z0ZzZzqzg.z0nak);
			patternTable.Add('C', z0ZzZzixg.z0vak);
			patternTable.Add('D', z0ZzZzjlf.z0ddk);
			// Lower-case a to d map to the same patterns as upper case, which fits the
			// case-insensitive start and stop check.
			patternTable.Add('a', z0ZzZzhgf.z0xdk);
			patternTable.Add('b', z0ZzZzqzg.z0nak);
			patternTable.Add('c', z0ZzZzixg.z0vak);
			patternTable.Add('d', z0ZzZzjlf.z0ddk);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public override string z0pp()
		{
			return this.Encode();
		}

		public z0ZzZzygj(string p0)
		{
			base.z0kdk = p0;
		}

		private string Encode()
		{
			base.z0ldk = null;
			// Fewer than two characters cannot hold both a start and a stop character.
			if (base.z0kdk.Length < 2)
			{
				base.z0ldk = z0ZzZzegj.z0zdk();
				return null;
			}
			char guard = base.z0kdk[0];
			// Upper-casing lets a lower-case start character pass the same four comparisons.
			string startChar = guard.ToString().ToUpper().Trim();
			if (!(startChar == z0ZzZzuhf.z0jqk
				|| startChar == z0ZzZzzxg.z0eqk
				|| startChar == z0ZzZzhkf.z0jqk
				|| startChar == z0ZzZzwxg.z0uak))
			{
				base.z0ldk = z0ZzZzegj.z0zdk();
				return null;
			}
			// The stop character is located by the trimmed length, so trailing whitespace is
			// skipped here, while the loop below still checks the whole string.
			guard = base.z0kdk[base.z0kdk.Trim().Length - 1];
			string stopChar = guard.ToString().ToUpper().Trim();
			if (!(stopChar == z0ZzZzuhf.z0jqk
				|| stopChar == z0ZzZzzxg.z0eqk
				|| stopChar == z0ZzZzhkf.z0jqk
				|| stopChar == z0ZzZzwxg.z0uak))
			{
				base.z0ldk = z0ZzZzegj.z0zdk();
				return null;
			}
			StringBuilder stringBuilder = new StringBuilder();
			this.InitPatternTable();
			string text = base.z0kdk;
			for (int index = 0; index < text.Length; index++)
			{
				char c = text[index];
				// Every character must be a table key. A missing key gives null, which sets the
				// error state.
				if (patternTable[c] == null)
				{
					base.z0ldk = z0ZzZzegj.z0zdk();
					return null;
				}
				stringBuilder.Append(patternTable[c].ToString());
				stringBuilder.Append(z0ZzZzsgf.z0sdk);
			}
			// Removes the builder's final character, the end of the separator appended after the
			// last pattern, so no separator trails the output.
			stringBuilder.Remove(stringBuilder.Length - 1, 1);
			return stringBuilder.ToString();
		}
	}
}
