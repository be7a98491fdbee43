using System.Collections.Generic;

namespace RenraNia.Common
{
	// <summary>
	// Dictionary class with two key, it's base on <see cref="Dictionary{TKey,TValue}"/>.
	// </summary>
	// <typeparam name="TKey1">key 1</typeparam>
	// <typeparam name="TKey2">key 2</typeparam>
	// <typeparam name="TValue">value type</typeparam>
	[System.Runtime.InteropServices.ComVisible( false )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[System.Reflection.DefaultMember( "Item" )]
	public class TwoKeyDictionary<TKey1, TKey2, TValue>
	{
		// <summary>
		// Inner Dictionary
		// </summary>
		private Dictionary<TwoKeyDictionary<TKey1, TKey2, TValue>.Key, TValue> innerDictionary = null;
		// <summary>
		// Inti instance
		// </summary>
		public TwoKeyDictionary()
		{
			// The comparer holds this instance so that subclass overrides of GetKeyHashCode and
			// KeyEquals decide hashing and matching.
			innerDictionary = new Dictionary<TwoKeyDictionary<TKey1, TKey2, TValue>.Key, TValue>( new TwoKeyDictionary<TKey1, TKey2, TValue>.KeyComparer( this ) );
		}

		// <summary>
		// Remove
		// </summary>
		// <param name="key1">Key1</param>
		// <param name="key2">Key2</param>
		// <returns>yes/no</returns>
		public bool Remove( TKey1 key1 , TKey2 key2 )
		{
			return innerDictionary.Remove( new Key( key1 , key2 ) );
		}

		// <summary>
		// is contains key
		// </summary>
		// <param name="key1">Key1</param>
		// <param name="key2">Key2</param>
		// <returns>yes/no</returns>
		public bool ContainsKey( TKey1 key1 , TKey2 key2 )
		{
			return innerDictionary.ContainsKey( new Key( key1 , key2 ) );
		}

		/// <summary>
		/// Set Value
		/// </summary>
		/// <param name="key1">key 1</param>
		/// <param name="key2">key 2</param>
		/// <param name="value">value</param>
		public void SetValue( TKey1 key1 , TKey2 key2 , TValue value )
		{
			innerDictionary[ new Key( key1 , key2 ) ] = value;
		}

		// <summary>
		// Get Key hash code
		// </summary>
		// <param name="key1">key 1</param>
		// <param name="key2">key 2</param>
		// <returns>hash code</returns>
		protected virtual int GetKeyHashCode( TKey1 key1 , TKey2 key2 )
		{
			// The sum means swapped pairs share a hash: int keys (1,2) and (2,1) both give 3, so
			// they collide but stay distinct through KeyEquals. A null reference key throws here.
			// An override must give equal hashes for pairs that KeyEquals treats as equal.
			return key1.GetHashCode() + key2.GetHashCode();
		}
		/// <summary>
		/// Add Item
		/// </summary>
		/// <param name="key1">key 1</param>
		/// <param name="key2">key 2</param>
		/// <param name="value">value</param>
		public void Add( TKey1 key1 , TKey2 key2 , TValue value )
		{
			// Throws ArgumentException if the pair is already present; SetValue replaces instead.
			innerDictionary.Add( new Key( key1 , key2 ) , value );
		}
		/// <summary>
		/// Get Value
		/// </summary>
		/// <param name="key1">key 1</param>
		/// <param name="key2">key 2</param>
		/// <param name="value">out;value</param>
		/// <returns>has</returns>
		public bool TryGetValue( TKey1 key1 , TKey2 key2 , out TValue value )
		{
			return innerDictionary.TryGetValue( new Key( key1 , key2 ) , out value );
		}
		/// <summary>
		/// Clear
		/// </summary>
		public void Clear()
		{
			innerDictionary.Clear();
		}
		/// <summary>
		/// All Values
		/// </summary>
		/// <returns>value list</returns>
		public IEnumerable<TValue> GetValues()
		{
			// This is a live view of the inner dictionary, so changing entries while enumerating
			// it throws InvalidOperationException.
			return innerDictionary.Values;
		}
		/// <summary>
		/// Is these keys equal
		/// </summary>
		/// <param name="x1">key 1</param>
		/// <param name="x2">key 2</param>
		/// <param name="y1">key 1</param>
		/// <param name="y2">key 2</param>
		protected virtual bool KeyEquals( TKey1 x1 , TKey2 x2 , TKey1 y1 , TKey2 y2 )
		{
			// Equality uses ordering, not Equals, so each key type must implement IComparable<T>
			// or IComparable, or Compare throws ArgumentException.
			return Comparer<TKey1>.Default.Compare( x1 , y1 ) == 0
				&& Comparer<TKey2>.Default.Compare( x2 , y2 ) == 0;
		}

		/// <summary>
		/// Get Value
		/// </summary>
		/// <param name="key1">key 1</param>
		/// <param name="key2">key 2</param>
		/// <returns>value</returns>
		public TValue GetValue( TKey1 key1 , TKey2 key2 )
		{
			// Throws KeyNotFoundException when the pair is absent; TryGetValue avoids that.
			return innerDictionary[ new Key( key1 , key2 ) ];
		}
		/// <summary>
		/// Count
		/// </summary>
		public int GetCount()
		{
			return innerDictionary.Count;
		}


        // <summary>
        // Key struct
        // </summary>
        private struct Key
		{
			// <summary>
			// Key 1
			// </summary>
			public readonly TKey1 Key1;
			// <summary>
			// Key2
			// </summary>
			public readonly TKey2 Key2;

			public Key( TKey1 key1 , TKey2 key2 )
			{
				this.Key1 = key1;
				this.Key2 = key2;
			}
		}
		// <summary>
		// Comparer
		// </summary>
		private class KeyComparer : IEqualityComparer<TwoKeyDictionary<TKey1 , TKey2 , TValue>.Key>
		{
			private TwoKeyDictionary<TKey1 , TKey2 , TValue> owner = null;
			public KeyComparer( TwoKeyDictionary<TKey1 , TKey2 , TValue> owner )
			{
				this.owner = owner;
			}

			public int GetHashCode( TwoKeyDictionary<TKey1 , TKey2 , TValue>.Key obj )
			{
				return this.owner.GetKeyHashCode( obj.Key1 , obj.Key2 );
			}

			public bool Equals( TwoKeyDictionary<TKey1 , TKey2 , TValue>.Key x , TwoKeyDictionary<TKey1 , TKey2 , TValue>.Key y )
			{
				return this.owner.KeyEquals( x.Key1 , x.Key2 , y.Key1 , y.Key2 );
			}
		}
	}
}
