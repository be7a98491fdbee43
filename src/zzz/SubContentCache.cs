/*
 * Caches sub-contents of one content, keyed by start and length packed into a long. The
 * dictionary's comparer turns keys back into ranges and compares their content through the
 * subclass, so ranges with equal content share one cached value. Subclasses set content and supply
 * hashing, equality and creation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
	
	[EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
	public abstract class SubContentCache<TContent, TSubContent> : IDisposable
	{
		private KeyComparer comparer;
		protected TContent content;
		protected Dictionary<long, TSubContent> cache;

		public SubContentCache()
		{
			this.comparer = null;
			this.cache = null;
			this.content = default(TContent);
			this.comparer = new KeyComparer(this);
			this.cache = new Dictionary<long, TSubContent>(this.comparer);
		}

		public int Count
		{
			get
			{
				return this.cache.Count;
			}
		}

		public virtual TSubContent GetSubContent(int start, int length)
		{
			if (this.cache == null)
			{
				throw new ObjectDisposedException(this.GetType().Name);
			}
			// Length goes in the high 32 bits and start in the low bits: start 5 with length 3
			// gives 0x0000000300000005.
			long key = (((long)length) << 0x20) + start;
			TSubContent value = default(TSubContent);
			// The hash is computed here and kept, so the comparer returns it for this key instead
			// of recomputing it during lookup and Add.
			this.comparer.LastKey = key;
			this.comparer.LastHash = this.GetHash(start, length);
			if (this.cache.TryGetValue(key, out value))
			{
				return value;
			}
			value = this.CreateSubContent(start, length);
			this.cache.Add(key, value);
			return value;
		}

		
		/// <summary>
		/// After Dispose, GetSubContent throws ObjectDisposedException.
		/// </summary>
		public virtual void Dispose()
		{
			if (this.cache != null)
			{
				this.cache.Clear();
				this.cache = null;
			}
			this.comparer = null;
			this.content = default(TContent);
		}
		
		protected abstract int GetHash(int start, int length);
		protected abstract TSubContent CreateSubContent(int start, int length);
		protected abstract bool ContentEquals(int start1, int start2, int length);
		

		private class KeyComparer : IEqualityComparer<long>
		{
			internal long LastKey = -1;
			internal int LastHash = 0;
			private SubContentCache<TContent, TSubContent> owner = null;

			public KeyComparer(SubContentCache<TContent, TSubContent> owner)
			{
				this.owner = owner;
			}

			public int GetHashCode(long obj)
			{
				if (this.LastKey == obj)
				{
					return this.LastHash;
				}
				int length = (int)(obj >> 0x20);
				// Only the low 28 bits are read back as the start.
				int start = ((int)obj) & 0xfffffff;
				return this.owner.GetHash(start, length);
			}

			public bool Equals(long x, long y)
			{
				int length1 = (int)(x >> 0x20);
				int start1 = ((int)x) & 0xfffffff;
				int length2 = (int)(y >> 0x20);
				int start2 = ((int)y) & 0xfffffff;
				if (length1 != length2)
				{
					return false;
				}
				// Ranges with equal length and equal content count as the same key.
				return this.owner.ContentEquals(start1, start2, length1);
			}
		}
	}
}
