/*
 * Stores key-value pairs in insertion order in a plain list, and every lookup, set, remove and
 * contains check scans it linearly. Keys and Values each build a new list on every call, so
 * changing those lists leaves the stored pairs unchanged. Reverse flips the stored order, which
 * changes the order that Keys and Values report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace zzz
{
	[Serializable]
	[System.Runtime.InteropServices.ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class SimpleListDictionary<TKey,TValue>
	{
		private readonly List<KeyValueItem<TKey,TValue>> items=new List<KeyValueItem<TKey, TValue>>();
		public TValue this[TKey key]
		{
			get
			{
				// A missing key returns default(TValue), such as 0 for int, so a stored default
				// value can only be told apart from a missing key through ContainsKey.
				if ((object)key==null) 
				{
					throw new System.ArgumentNullException(z0ZzZzzzg.z0odk);
				}
				KeyValueItem<TKey,TValue> item=FindItem(key);
				if (item==null) 
				{
					return default(TValue);
				}
				return item.Value;
			}
			set
			{
				KeyValueItem<TKey,TValue> item=FindItem(key);
				// A new key is appended at the end. An existing key keeps its position and only
				// its value is replaced, so the list never holds two equal keys.
				if (item==null) 
				{
					item=new KeyValueItem<TKey, TValue>();
					item.Key=key;
					item.Value=value;
					items.Add(item);
					return;
				}
				item.Value=value;
			}
		}
		public List<TValue> Values
		{
			get
			{
				List<TValue> list=new List<TValue>();
				foreach (KeyValueItem<TKey,TValue> item in items)
				{
					list.Add(item.Value);
				}
				return list;
			}
		}
		public int Count
		{
			get
			{
				return items.Count;
			}
		}
		public List<TKey> Keys
		{
			get
			{
				List<TKey> list=new List<TKey>();
				foreach (KeyValueItem<TKey,TValue> item in items)
				{
					list.Add(item.Key);
				}
				return list;
			}
		}
		private KeyValueItem<TKey,TValue> FindItem(TKey key)
		{
			foreach (KeyValueItem<TKey,TValue> item in items)
			{
				// Keys are compared with the stored key's Equals, and the first match wins.
				if (item.Key.Equals(key)) 
				{
					return item;
				}
			}
			return null;
		}
		public void Clear()
		{
			items.Clear();
		}
		public void Remove(TKey key)
		{
			KeyValueItem<TKey,TValue> item=FindItem(key);
			if (item!=null) 
			{
				items.Remove(item);
			}
		}
		public bool ContainsKey(TKey key)
		{
			return FindItem(key)!=null;
		}
		/// <summary>
		/// Pairs added after this call still go to the end of the reversed list.
		/// </summary>
		public void Reverse()
		{
			items.Reverse();
		}
		private class KeyValueItem<TKey2,TValue2>
		{
			public TKey2 Key;
			public TValue2 Value;
			public KeyValueItem()
			{
				Key=default(TKey2);
				Value=default(TValue2);
			}
		}
	}
}
