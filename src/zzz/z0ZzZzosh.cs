/*
 * Looks up standard glyph widths for a font name. A static table maps normalized family names to
 * family instances. z0zfk strips the style part to find the family, reads bold and italic from
 * that part, and asks the family's width selector for the matching variant. Subclasses supply
 * selectors for widths and metrics. The nested width providers return either one width for every
 * glyph or a width per glyph name.
 */
using System.Collections.Generic;

namespace zzz
{
	internal abstract class z0ZzZzosh
	{
		protected class z0xfj : z0ZzZzpsh
		{
			private readonly short width;

			public short z0hd(string p0)
			{
				return width;
			}

			internal z0xfj(short p0)
			{
				width = p0;
			}
		}

		protected class z0cfj : z0ZzZzpsh
		{
			private readonly IDictionary<string, short> widths;

			/// <summary>
			/// Unknown glyph names get width 0 rather than an exception.
			/// </summary>
			public short z0hd(string p0)
			{
				if (widths.TryGetValue(p0, out var value))
				{
					return value;
				}
				return 0;
			}

			internal z0cfj(IDictionary<string, short> p0)
			{
				widths = p0;
			}
		}

		protected abstract class z0zfj<T>
		{
			protected abstract T z0cf();

			protected virtual T z0zf()
			{
				return z0cf();
			}

			protected virtual T z0ld()
			{
				return z0cf();
			}

			protected virtual T z0xf()
			{
				return z0cf();
			}

			/// <summary>
			/// Bold with italic picks z0ld, bold alone z0xf, italic alone z0zf, and none z0cf;
			/// unless overridden, each of these falls back to z0cf.
			/// </summary>
			internal T z0zfk(z0ZzZzijh p0)
			{
				if (z0ZzZzalh.z0kdk(p0, z0ZzZzijh.Bold))
				{
					if (z0ZzZzalh.z0kdk(p0, z0ZzZzijh.Italic))
					{
						return z0ld();
					}
					return z0xf();
				}
				if (z0ZzZzalh.z0kdk(p0, z0ZzZzijh.Italic))
				{
					return z0zf();
				}
				return z0cf();
			}
		}

		private static readonly IDictionary<string, z0ZzZzosh> families;

		protected abstract z0zfj<z0ZzZzpsh> z0jd();

		protected abstract z0zfj<z0ZzZzoah> z0kd();

		protected z0ZzZzosh()
		{
		}

		static z0ZzZzosh()
		{
			families = new Dictionary<string, z0ZzZzosh>();
			z0ZzZzish otherFamily = new z0ZzZzish();
			z0ZzZzosh firstFamily = new z0ZzZznsh();
			z0ZzZzosh secondFamily = new z0ZzZzbsh();
			z0ZzZzosh thirdFamily = new z0ZzZzmsh();
			z0ZzZzosh courierFamily = new z0ZzZzush();
			// Dictionary.Add throws on a repeated key, so each registered name must normalize to a
			// distinct string; several names may share one family.
			families.Add(z0ZzZzysh.z0jdk(z0ZzZzjkf.z0usk), firstFamily);
			families.Add(z0ZzZzysh.z0jdk(z0ZzZzsff.z0aak), firstFamily);
			families.Add(z0ZzZzysh.z0jdk(z0ZzZziff.z0vdk), firstFamily);
			families.Add(z0ZzZzysh.z0jdk(z0ZzZzflf.z0udk), secondFamily);
			families.Add(z0ZzZzysh.z0jdk(z0ZzZzjhf.z0usk), thirdFamily);
			families.Add(z0ZzZzysh.z0jdk(z0ZzZzvhf.z0mdk), courierFamily);
			families.Add(z0ZzZzysh.z0jdk(z0ZzZzgkf.z0usk), courierFamily);
			families.Add(z0ZzZzysh.z0jdk(z0ZzZztlf.z0wsk), otherFamily);
			families.Add(z0ZzZzysh.z0jdk(z0ZzZzbkf.z0aak), otherFamily);
			families.Add(z0ZzZzysh.z0jdk(z0ZzZzszg.z0tqk), otherFamily);
		}

		/// <summary>
		/// Returns null when no family matches.
		/// </summary>
		public static z0ZzZzpsh z0zfk(string p0)
		{
			z0ZzZzosh family = FindFamily(p0);
			if (family != null)
			{
				z0ZzZzijh style = ParseStyle(p0);
				return family.GetWidths(style);
			}
			return null;
		}

		private static z0ZzZzijh ParseStyle(string p0)
		{
			string text = z0ZzZzysh.z0ldk(p0);
			z0ZzZzijh style = 0;
			if (z0ZzZzysh.z0kdk(text))
			{
				style |= z0ZzZzijh.Bold;
			}
			if (z0ZzZzysh.z0zfk(text))
			{
				style |= z0ZzZzijh.Italic;
			}
			return style;
		}

		private z0ZzZzpsh GetWidths(z0ZzZzijh p0)
		{
			return z0jd().z0zfk(p0);
		}

		private static z0ZzZzosh FindFamily(string p0)
		{
			// The key drops whatever the style pattern matches before normalizing, so styled and
			// plain forms of a name reach the same entry.
			if (families.TryGetValue(z0ZzZzysh.z0jdk(p0), out var value))
			{
				return value;
			}
			return null;
		}
	}
}
