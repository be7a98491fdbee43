using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// List held in a plain array, the base of the document's element, line and attribute lists.
    /// Its enumerators are structs, so a foreach over it allocates nothing.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [DebuggerDisplay("Count={ Count }")]
    public class DCList<T> : IList<T>, IList, IReadOnlyList<T>
    {
        private static readonly T[] _EmptyArray = new T[0];

        private T[] _items;

        private int _size;

        /// <summary>
        /// Changes with every change of the list; a running enumerator checks it.
        /// </summary>
        [NonSerialized]
        private int _version;

        /// <summary>
        /// Creates an empty list.
        /// </summary>
        public DCList()
        {
            _items = _EmptyArray;
        }

        /// <summary>
        /// Creates an empty list with room for capacity items.
        /// </summary>
        public DCList(int capacity)
        {
            if (capacity < 0)
            {
                throw new ArgumentOutOfRangeException("capacity");
            }
            _items = capacity == 0 ? _EmptyArray : new T[capacity];
        }

        /// <summary>
        /// Creates a list holding the items given.
        /// </summary>
        public DCList(IEnumerable<T> items)
            : this()
        {
            if (items != null)
            {
                AddRange(items);
            }
        }

        /// <summary>
        /// Number of items.
        /// </summary>
        public int Count
        {
            get { return _size; }
        }

        /// <summary>
        /// Number of items.
        /// </summary>
        public int GetCount()
        {
            return _size;
        }

        /// <summary>
        /// Number of items.
        /// </summary>
        public int z0isk()
        {
            return _size;
        }

        /// <summary>
        /// The item array and the item count, under the names the subclasses use.
        /// </summary>
        protected T[] ar { get { return _items; } }

        protected int at { get { return _size; } set { _size = value; _version++; } }

        /// <summary>
        /// Room for items before the array grows.
        /// </summary>
        public int Capacity
        {
            get { return _items.Length; }
            set
            {
                if (value < _size)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                if (value != _items.Length)
                {
                    if (value > 0)
                    {
                        T[] newItems = new T[value];
                        if (_size > 0)
                        {
                            Array.Copy(_items, 0, newItems, 0, _size);
                        }
                        _items = newItems;
                    }
                    else
                    {
                        _items = _EmptyArray;
                    }
                }
            }
        }

        /// <summary>
        /// Item at the index.
        /// </summary>
        public T this[int index]
        {
            get
            {
                if ((uint)index >= (uint)_size)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return _items[index];
            }
            set
            {
                if ((uint)index >= (uint)_size)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                _items[index] = value;
                _version++;
            }
        }

        /// <summary>
        /// Item at the index, or the default value when the index is out of range.
        /// </summary>
        public T SafeGet(int index)
        {
            if (index >= 0 && index < _size)
            {
                return _items[index];
            }
            return default(T);
        }

        /// <summary>
        /// Last item, or the default value when the list is empty.
        /// </summary>
        public T LastElement
        {
            get { return _size > 0 ? _items[_size - 1] : default(T); }
        }

        /// <summary>
        /// The items as a new list.
        /// </summary>
        public List<T> InnerList
        {
            get
            {
                List<T> list = new List<T>(_size);
                for (int i = 0; i < _size; i++)
                {
                    list.Add(_items[i]);
                }
                return list;
            }
        }

        private void EnsureCapacity(int min)
        {
            if (_items.Length < min)
            {
                int newCapacity = _items.Length == 0 ? 4 : _items.Length * 2;
                if (newCapacity < min)
                {
                    newCapacity = min;
                }
                Capacity = newCapacity;
            }
        }

        /// <summary>
        /// Adds an item at the end.
        /// </summary>
        public virtual void Add(T item)
        {
            if (_size == _items.Length)
            {
                EnsureCapacity(_size + 1);
            }
            _items[_size++] = item;
            _version++;
        }

        /// <summary>
        /// Adds the items at the end.
        /// </summary>
        public virtual void AddRange(IEnumerable<T> items)
        {
            InsertRange(_size, items);
        }

        /// <summary>
        /// Inserts an item at the index.
        /// </summary>
        public virtual void Insert(int index, T item)
        {
            if ((uint)index > (uint)_size)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            if (_size == _items.Length)
            {
                EnsureCapacity(_size + 1);
            }
            if (index < _size)
            {
                Array.Copy(_items, index, _items, index + 1, _size - index);
            }
            _items[index] = item;
            _size++;
            _version++;
        }

        /// <summary>
        /// Inserts the items at the index, in their order.
        /// </summary>
        public virtual void InsertRange(int index, IEnumerable<T> items)
        {
            if (items == null)
            {
                throw new ArgumentNullException("items");
            }
            if ((uint)index > (uint)_size)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            T[] array;
            if (object.ReferenceEquals(items, this))
            {
                array = ToArray();
            }
            else
            {
                ICollection<T> c = items as ICollection<T>;
                if (c != null)
                {
                    array = new T[c.Count];
                    c.CopyTo(array, 0);
                }
                else
                {
                    array = new List<T>(items).ToArray();
                }
            }
            int count = array.Length;
            if (count > 0)
            {
                EnsureCapacity(_size + count);
                if (index < _size)
                {
                    Array.Copy(_items, index, _items, index + count, _size - index);
                }
                Array.Copy(array, 0, _items, index, count);
                _size += count;
                _version++;
            }
        }

        /// <summary>
        /// Index of the item, or -1.
        /// </summary>
        public virtual int IndexOf(T item)
        {
            return Array.IndexOf(_items, item, 0, _size);
        }

        /// <summary>
        /// Whether the list holds the item.
        /// </summary>
        public virtual bool Contains(T item)
        {
            return IndexOf(item) >= 0;
        }

        /// <summary>
        /// Removes the first occurrence of the item; false when it was not there.
        /// </summary>
        public virtual bool Remove(T item)
        {
            int index = IndexOf(item);
            if (index >= 0)
            {
                RemoveAt(index);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the item at the index.
        /// </summary>
        public virtual void RemoveAt(int index)
        {
            if ((uint)index >= (uint)_size)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            _size--;
            if (index < _size)
            {
                Array.Copy(_items, index + 1, _items, index, _size - index);
            }
            _items[_size] = default(T);
            _version++;
        }

        /// <summary>
        /// Removes count items from the index on.
        /// </summary>
        public virtual void RemoveRange(int index, int count)
        {
            if (index < 0 || count < 0 || _size - index < count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            if (count > 0)
            {
                _size -= count;
                if (index < _size)
                {
                    Array.Copy(_items, index + count, _items, index, _size - index);
                }
                Array.Clear(_items, _size, count);
                _version++;
            }
        }

        /// <summary>
        /// Removes every item.
        /// </summary>
        public virtual void Clear()
        {
            if (_size > 0)
            {
                Array.Clear(_items, 0, _size);
                _size = 0;
            }
            _version++;
        }

        /// <summary>
        /// Empties the list and gives back its array.
        /// </summary>
        public virtual void Dispose()
        {
            Clear();
            _items = _EmptyArray;
        }

        /// <summary>
        /// The items as a new array.
        /// </summary>
        public T[] ToArray()
        {
            T[] result = new T[_size];
            Array.Copy(_items, 0, result, 0, _size);
            return result;
        }

        /// <summary>
        /// Sorts the items.
        /// </summary>
        public void Sort(IComparer<T> comparer)
        {
            Array.Sort(_items, 0, _size, comparer);
            _version++;
        }

        /// <summary>
        /// Sorts the items.
        /// </summary>
        public void Sort(Comparison<T> comparison)
        {
            if (_size > 1)
            {
                T[] array = ToArray();
                Array.Sort(array, comparison);
                Array.Copy(array, _items, _size);
            }
            _version++;
        }

        /// <summary>
        /// Reverses the order of the items.
        /// </summary>
        public void Reverse()
        {
            Array.Reverse(_items, 0, _size);
            _version++;
        }

        /// <summary>
        /// Copies the items into the array.
        /// </summary>
        public void CopyTo(T[] array, int arrayIndex)
        {
            Array.Copy(_items, 0, array, arrayIndex, _size);
        }

        /// <summary>
        /// Struct enumerator over the items.
        /// </summary>
        public Enumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        /// <summary>
        /// Struct enumerator over the items.
        /// </summary>
        public z0rkj z0vsk()
        {
            return new z0rkj(this);
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return new Enumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(this);
        }

        /// <summary>
        /// Enumerator of a DCList; a change of the list during the run throws.
        /// </summary>
        public struct Enumerator : IEnumerator<T>
        {
            private readonly DCList<T> _list;
            private readonly int _version;
            private int _index;
            private T _current;

            internal Enumerator(DCList<T> list)
            {
                _list = list;
                _version = list._version;
                _index = 0;
                _current = default(T);
            }

            public T Current
            {
                get { return _current; }
            }

            object IEnumerator.Current
            {
                get { return _current; }
            }

            public bool MoveNext()
            {
                if (_version != _list._version)
                {
                    throw new InvalidOperationException("Collection was modified");
                }
                if (_index < _list._size)
                {
                    _current = _list._items[_index];
                    _index++;
                    return true;
                }
                _index = _list._size + 1;
                _current = default(T);
                return false;
            }

            public void Reset()
            {
                _index = 0;
                _current = default(T);
            }

            public void Dispose()
            {
            }
        }

        /// <summary>
        /// Enumerator of a DCList that reads the list as it stands at each step, so the list may
        /// change during the run.
        /// </summary>
        public struct z0rkj : IEnumerator<T>
        {
            private readonly DCList<T> _list;
            private int _index;
            private T _current;

            internal z0rkj(DCList<T> list)
            {
                _list = list;
                _index = 0;
                _current = default(T);
            }

            public T Current
            {
                get { return _current; }
            }

            object IEnumerator.Current
            {
                get { return _current; }
            }

            public bool MoveNext()
            {
                if (_index < _list._size)
                {
                    _current = _list._items[_index];
                    _index++;
                    return true;
                }
                _current = default(T);
                return false;
            }

            public void Reset()
            {
                _index = 0;
                _current = default(T);
            }

            public void Dispose()
            {
            }

            public z0rkj GetEnumerator()
            {
                return this;
            }

            /// <summary>
            /// Whether an item of the list matches; the whole list is searched, whatever the
            /// position of the enumerator.
            /// </summary>
            public bool Exists(Predicate<T> match)
            {
                for (int index = 0; index < _list._size; index++)
                {
                    if (match(_list._items[index]))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #region IList, ICollection

        bool ICollection<T>.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (T)value; }
        }

        int IList.Add(object value)
        {
            Add((T)value);
            return _size - 1;
        }

        bool IList.Contains(object value)
        {
            return value is T && Contains((T)value);
        }

        int IList.IndexOf(object value)
        {
            return value is T ? IndexOf((T)value) : -1;
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (T)value);
        }

        void IList.Remove(object value)
        {
            if (value is T)
            {
                Remove((T)value);
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            Array.Copy(_items, 0, array, index, _size);
        }

        #endregion
    }
}
