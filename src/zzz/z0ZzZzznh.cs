using System;

namespace zzz
{
	/// <summary>
	/// A text value held as an object, made from a string, from key bytes, or from an int array
	/// of hidden data. The hidden data is not in the code base, so a value made from an int array
	/// is an opaque token built from the array; nothing is decoded.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed class z0ZzZzznh
	{
		private readonly string value;

		/// <summary>
		/// Holds the text as given.
		/// </summary>
		public z0ZzZzznh(string p0, bool p1)
		{
			this.value = p0;
		}

		/// <summary>
		/// Holds the text as given.
		/// </summary>
		public z0ZzZzznh(string p0)
		{
			this.value = p0;
		}

		/// <summary>
		/// An opaque token built from the int array of hidden data.
		/// </summary>
		public z0ZzZzznh(int[] p0, bool p1)
		{
			this.value = p0 == null ? null : "z0ZzZzznh:" + string.Join(",", Array.ConvertAll(p0, item => item.ToString()));
		}

		/// <summary>
		/// Key bytes, held as their base64 text.
		/// </summary>
		public z0ZzZzznh(byte[] p0)
		{
			this.value = p0 == null ? null : Convert.ToBase64String(p0);
		}

		/// <summary>
		/// The text held.
		/// </summary>
		public string z0hdk()
		{
			return this.value;
		}

		/// <summary>
		/// Length of the text held, 0 when there is none.
		/// </summary>
		public int z0zfk()
		{
			return this.value == null ? 0 : this.value.Length;
		}

		public override string ToString()
		{
			return this.value;
		}

		/// <summary>
		/// The key bytes of a value made from bytes (the base64 text read back); null when there
		/// is no text.
		/// </summary>
		public byte[] z0kdk()
		{
			return this.value == null ? null : Convert.FromBase64String(this.value);
		}

		/// <summary>
		/// Whether the text held is null or empty.
		/// </summary>
		public bool z0jdk()
		{
			return string.IsNullOrEmpty(this.value);
		}

		/// <summary>
		/// Wraps a string; null stays null.
		/// </summary>
		public static z0ZzZzznh z0zfk(string p0)
		{
			return p0 == null ? null : new z0ZzZzznh(p0, false);
		}

		/// <summary>
		/// The text of an object that is a z0ZzZzznh; null for anything else.
		/// </summary>
		public static string z0kdk(object p0)
		{
			z0ZzZzznh item = p0 as z0ZzZzznh;
			return item == null ? null : item.value;
		}

		/// <summary>
		/// True when both are null, or both hold the same text.
		/// </summary>
		public static bool z0kdk(z0ZzZzznh p0, z0ZzZzznh p1)
		{
			if (ReferenceEquals(p0, p1))
			{
				return true;
			}
			if (ReferenceEquals(p0, null) || ReferenceEquals(p1, null))
			{
				return false;
			}
			return string.Equals(p0.value, p1.value, StringComparison.Ordinal);
		}

		/// <summary>
		/// The negation of z0kdk(p0, p1).
		/// </summary>
		public static bool z0ldk(z0ZzZzznh p0, z0ZzZzznh p1)
		{
			return !z0kdk(p0, p1);
		}

		/// <summary>
		/// True when the string is null or empty.
		/// </summary>
		public static bool z0ldk(string p0)
		{
			return string.IsNullOrEmpty(p0);
		}

		/// <summary>
		/// Ordinal order of the texts; a null value sorts first.
		/// </summary>
		public static int z0jdk(z0ZzZzznh p0, z0ZzZzznh p1)
		{
			return string.CompareOrdinal(ReferenceEquals(p0, null) ? null : p0.value, ReferenceEquals(p1, null) ? null : p1.value);
		}
	}
}
