using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace zzz
{
	/// <summary>
	/// A table of values under a pair of keys. A subclass may say how a pair hashes (z0bq) and when
	/// two pairs are the same (z0dy); by default each key's own hash and Equals are used.
	/// </summary>
	[ComVisible(false)]
	public class z0ZzZzomj<TKey1, TKey2, TValue>
	{
		private sealed class Entry
		{
			public TKey1 Key1;
			public TKey2 Key2;
			public TValue Value;
		}

		private readonly Dictionary<int, List<Entry>> buckets = new Dictionary<int, List<Entry>>();

		private int count;

		/// <summary>
		/// An empty table.
		/// </summary>
		public z0ZzZzomj()
		{
		}

		/// <summary>
		/// The number of values.
		/// </summary>
		public int Count
		{
			get { return count; }
		}

		/// <summary>
		/// The hash of a key pair.
		/// </summary>
		protected virtual int z0bq(TKey1 key1, TKey2 key2)
		{
			int hash = key1 == null ? 0 : key1.GetHashCode();
			return hash * 31 + (key2 == null ? 0 : key2.GetHashCode());
		}

		/// <summary>
		/// Whether the stored pair (o1, o2) is the pair looked for (key1, key2).
		/// </summary>
		protected virtual bool z0dy(TKey1 key1, TKey2 key2, TKey1 o1, TKey2 o2)
		{
			return EqualityComparer<TKey1>.Default.Equals(key1, o1) && EqualityComparer<TKey2>.Default.Equals(key2, o2);
		}

		private Entry Find(TKey1 key1, TKey2 key2, out List<Entry> bucket)
		{
			if (buckets.TryGetValue(z0bq(key1, key2), out bucket))
			{
				foreach (Entry entry in bucket)
				{
					if (z0dy(key1, key2, entry.Key1, entry.Key2))
					{
						return entry;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// The value under the pair; false when there is none.
		/// </summary>
		public bool z0hdk(TKey1 key1, TKey2 key2, out TValue value)
		{
			List<Entry> bucket;
			Entry entry = Find(key1, key2, out bucket);
			if (entry == null)
			{
				value = default(TValue);
				return false;
			}
			value = entry.Value;
			return true;
		}

		/// <summary>
		/// Puts the value under the pair, replacing the one there.
		/// </summary>
		public void z0kdk(TKey1 key1, TKey2 key2, TValue value)
		{
			List<Entry> bucket;
			Entry entry = Find(key1, key2, out bucket);
			if (entry != null)
			{
				entry.Value = value;
				return;
			}
			if (bucket == null)
			{
				bucket = new List<Entry>();
				buckets[z0bq(key1, key2)] = bucket;
			}
			bucket.Add(new Entry { Key1 = key1, Key2 = key2, Value = value });
			count++;
		}

		/// <summary>
		/// Puts the value under the pair (as z0kdk).
		/// </summary>
		public void z0jdk(TKey1 key1, TKey2 key2, TValue value)
		{
			z0kdk(key1, key2, value);
		}

		/// <summary>
		/// The values.
		/// </summary>
		public IEnumerable<TValue> z0ddk()
		{
			List<TValue> values = new List<TValue>(count);
			foreach (List<Entry> bucket in buckets.Values)
			{
				foreach (Entry entry in bucket)
				{
					values.Add(entry.Value);
				}
			}
			return values;
		}

		/// <summary>
		/// Removes every value.
		/// </summary>
		public void z0fdk()
		{
			buckets.Clear();
			count = 0;
		}
	}
}
