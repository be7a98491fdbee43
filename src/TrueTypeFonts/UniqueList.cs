using System.Collections;
using System.Collections.Generic;

namespace TrueTypeFonts
{
	/// <summary>
	/// A list that keeps each item once, in the order first added; adding an item already
	/// present does nothing.
	/// </summary>
	internal class UniqueList<T> : ICollection<T>
	{
		private readonly List<T> items = new List<T>();

		private readonly HashSet<T> index = new HashSet<T>();

		public int Count
		{
			get { return this.items.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public T this[int i]
		{
			get { return this.items[i]; }
		}

		public void Add(T item)
		{
			if (this.index.Add(item))
			{
				this.items.Add(item);
			}
		}

		public void Clear()
		{
			this.items.Clear();
			this.index.Clear();
		}

		public bool Contains(T item)
		{
			return this.index.Contains(item);
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			this.items.CopyTo(array, arrayIndex);
		}

		public bool Remove(T item)
		{
			if (this.index.Remove(item))
			{
				this.items.Remove(item);
				return true;
			}
			return false;
		}

		public IEnumerator<T> GetEnumerator()
		{
			return this.items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.items.GetEnumerator();
		}
	}
}
