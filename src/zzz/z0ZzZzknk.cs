/*
 * Converts text to numbers and to OR-ed flag values, and holds read-only lookup arrays of strings
 * and long values. Both text parsers turn null or empty text into zero, one fixed string into NaN,
 * and unparsable text into zero, so callers never see a parse exception. z0zfk combines
 * whitespace-separated names into one value by OR-ing their dictionary entries. The Type overload
 * of z0ldk builds an exception without throwing it.
 */
using System;
using System.Collections.Generic;

namespace zzz
{
	internal static class z0ZzZzknk
	{
		static z0ZzZzknk()
		{
		}
		/// <summary>
		/// Uses double.TryParse with the current culture, so the decimal mark depends on the
		/// machine's settings; a failed parse also returns 0, so a result of 0 does not tell a real
		/// zero from bad input.
		/// </summary>
		public static double z0ldk(string p0)
		{
			if (p0 == null || p0.Length == 0)
			{
				return 0;
			}
			else if (p0 == z0ZzZzqzg.z0jak)
			{
				return double.NaN;
			}
			else
			{
				double z2 = 0;
				if (double.TryParse(p0, out z2))
				{
					return z2;
				}
				else return 0;
			}
		}
		public static readonly long[] z0jdk = new long[]
		{
			0x1L,0x2L,0x4L,0x8L,0x10L,0x20L,0x40L
		};
		public static readonly long[] z0hdk = new long[]
		{
			0x0L,0x1L,0x2L,0x4L,0x7L
		};
		public static readonly string[] z0gdk_jiejie20250110151206 = new string[]
		{
			z0ZzZzoxg.z0tsk,
			z0ZzZzfgf.z0cdk,
			z0ZzZzbxg.z0jdk,
			z0ZzZzolf.z0vsk
		};
		public static readonly string[] z0fdk = new string[]
		{
			z0ZzZzwkf.z0wak,
			z0ZzZzdlf.z0hsk,
			z0ZzZzqxg.z0pdk,
			z0ZzZzzjf.z0ydk,
			z0ZzZzyhf.z0xsk
		};
		public static readonly string[] z0ddk = new string[]
		{
			z0ZzZzoxg.z0tsk,
			z0ZzZzfgf.z0cdk,
			z0ZzZzwkf.z0msk,
			z0ZzZzmxg.z0kak_jiejie20250110151206,
			z0ZzZzwxg.z0kak,
			z0ZzZzyjf.z0ndk,
			z0ZzZzngf.z0ask,
			z0ZzZztlf.z0csk,
			z0ZzZzolf.z0vsk
		};
		public static readonly long[] z0sdk = new long[]
		{
			0x0L,0x1L,0x2L,0x4L,0x8L,0x10L,0x20L,0x40L,0x80L
		};
		public static readonly string[] z0adk = new string[]
		{
			z0ZzZzoxg.z0tsk,
			z0ZzZzthf.z0zsk,
			z0ZzZzdzg.z0esk,
			z0ZzZzsjf.z0ysk,
			z0ZzZzigf.z0qak,
			z0ZzZzwff.z0gak,
			z0ZzZzdlf.z0bsk,
			z0ZzZzgff.z0lqk,
			z0ZzZzhlf.z0fqk,
			z0ZzZzalf.z0fdk,
			z0ZzZzkhf.z0qsk,
			z0ZzZztlf.z0mak,
			z0ZzZzrhf.z0aak,
			z0ZzZzgzg.z0wdk,
			z0ZzZzbxg.z0adk,
			z0ZzZzljf.z0dqk,
			z0ZzZzfff.z0pak,
			z0ZzZzzxg.z0nak,
			z0ZzZzyhf.z0xsk
		};
		public static readonly long[] z0qdk = new long[]
		{
			0x0L,0x1L,0x2L,0x4L,0x8L,0x10L,0x20L,0x40L,0x80L,0x100L,
			0x200L,0x400L,0x800L,0x800L,0x1000L,0x2000L,0x4000L,0x8000L,0xFFFFFFL
		};
		public static readonly string[] z0wdk = new string[]
		{
			z0ZzZztlf.z0vak,
			z0ZzZzohf.z0tdk,
			z0ZzZzpxg.z0bsk,
			z0ZzZzkhf.z0edk,
			z0ZzZzzhf.z0vak,
			z0ZzZztzg.z0xdk,
			z0ZzZzukf.z0fsk
		};
		public static readonly long[] z0edk = new long[]
		{
			0x0L,0x1L,0x2L,0x4L
		};

		/// <summary>
		/// Split(null) splits on any whitespace, and runs of spaces produce empty parts, which
		/// never throw. Example: key "a  b" with a=1 and b=4 gives 1|4 = 5. An unknown non-empty
		/// name throws only when exceptionInvalid is true; otherwise it adds nothing.
		/// </summary>
		internal static long z0zfk(
			string key,
			Dictionary<string, long> dic,
			string label,
			bool exceptionInvalid = true)
		{
			long style = 0;
			string[] parts = key.Split(null);
			int tempI = 0;
			while (tempI < parts.Length)
			{
				long n = 0;
				if (dic.TryGetValue(parts[tempI], out n))
				{
					style |= n;
				}
				else
				{
					if (exceptionInvalid && parts[tempI].Length > 0)
					{
						throw new InvalidOperationException(
							label + z0ZzZzmgf.z0adk + parts[tempI]);
					}
				}
				tempI++;
			}
			return style;
		}

		/// <summary>
		/// Returns the exception for the caller to throw; its message joins the type's full name, a
		/// fixed separator string and the value.
		/// </summary>
		internal static Exception z0ldk(
			long p0,
			Type p1)
		{
			return new InvalidOperationException(p1.FullName + z0ZzZzqhf.z0zsk + p0.ToString());
		}

		/// <summary>
		/// Follows the same rules as the double overload, using float.TryParse and float.NaN.
		/// </summary>
		public static float z0kdk(string p0)
		{
			if (p0 == null || p0.Length == 0)
			{
				return 0;
			}
			else if (p0 == z0ZzZzqzg.z0jak)
			{
				return float.NaN;
			}
			else
			{
				float z2 = 0;
				if (float.TryParse(p0, out z2))
				{
					return z2;
				}
				else return 0;
			}
		}

	}
}
