/*
 * Turns a digit string from z0kdk into pattern strings framed by patterns[11], after appending two
 * mod-11 check characters; on bad input Encode sets the error z0ldk and returns null.
 */
namespace zzz
{
	internal class z0ZzZzugj : z0ZzZztgj
	{
		[System.Runtime.CompilerServices.SpecialName]
		public override string z0pp()
		{
			return this.Encode();
		}

		/// <summary>
		/// Index 10 serves the z0ZzZzmvg.z0pok character, and index 11 opens and closes the output.
		/// </summary>
		private static string[] patterns = new string[]
		{
			z0ZzZzvgf.z0tak,
			z0ZzZzixg.z0ask,
			z0ZzZzmxg.z0yak,
			z0ZzZzxxg.z0vak,
			z0ZzZztlf.z0ddk,
			z0ZzZzhzg.z0dak,
			z0ZzZzpxg.z0vsk,
			z0ZzZzwlf.z0pdk,
			z0ZzZzajf.z0ksk,
			z0ZzZzizg.z0gdk,
			z0ZzZzrzg.z0gak,
			z0ZzZzikf.z0tsk
		};

		public z0ZzZzugj(string p0)
		{
			base.z0kdk = p0;
		}

		/// <summary>
		/// Whether the text holds only the digits 0 to 9 (the dashes are taken out before the check).
		/// </summary>
		private bool z0zfk(string text)
		{
			foreach (char c in text)
			{
				if (c < '0' || c > '9')
				{
					return false;
				}
			}
			return true;
		}

		private string Encode()
		{
			// Clears any earlier error, so a successful call leaves z0ldk null.
			base.z0ldk = null;
			if (!this.z0zfk(base.z0kdk.Replace(z0ZzZzchf.z0jak, string.Empty)))
			{
				base.z0ldk = z0ZzZzegj.z0rdk();
				return null;
			}
			int weight = 1;
			int sum = 0;
			string text = base.z0kdk;
			// Weights run from 1 to 9 starting at the rightmost character, then restart at 1, and
			// '-' counts as 10; for "12" the sum is 2*1 + 1*2 = 4, which gives check 4 and text
			// "124".
			for (int index = base.z0kdk.Length - 1; index >= 0; index--)
			{
				if (weight == 10)
				{
					weight = 1;
				}
				if (base.z0kdk[index] == '-')
				{
					sum += 10 * weight++;
				}
				else
				{
					sum += int.Parse(base.z0kdk[index].ToString()) * weight++;
				}
			}
			int checkC = sum % 11;
			// A remainder of 10 is written as '-', so the check always takes one character.
			text += checkC == 10 ? "-" : checkC.ToString();
			if (base.z0kdk.Length >= 1)
			{
				weight = 1;
				sum = 0;
				// The second check runs over the text with the first check appended, with weights
				// 1 to 8 repeating; "124" gives 4*1 + 2*2 + 1*3 = 11, so the check is 0 and the
				// text becomes "1240".
				for (int index = text.Length - 1; index >= 0; index--)
				{
					if (weight == 9)
					{
						weight = 1;
					}
					if (text[index] != '-')
					{
						sum += int.Parse(text[index].ToString()) * weight++;
					}
					else
					{
						sum += 10 * weight++;
					}
				}
				int checkK = sum % 11;
				text += checkK == 10 ? "-" : checkK.ToString();
			}
			string separator = z0ZzZzsgf.z0sdk;
			string result = patterns[11] + separator;
			for (int index = 0; index < text.Length; index++)
			{
				char c = text[index];
				int patternIndex;
				if (c == z0ZzZzmvg.z0pok)
				{
					patternIndex = 10;
				}
				else
				{
					patternIndex = int.Parse(c.ToString());
				}
				result += patterns[patternIndex];
				result += separator;
			}
			result += patterns[11];
			return result;
		}
	}
}
