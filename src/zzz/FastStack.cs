/*
 * Array-backed last-in, first-out stack. Push grows the array by about half when full, Pop and
 * Peek read from the top, and a slot is reset to default as soon as it is popped, so the stack
 * holds no reference to items it has given back. Pop and Peek throw on an empty stack; callers
 * check GetCount first.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace zzz
{
    /// <summary>
    /// 高效率堆栈
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class FastStack<T>
    {
        /// <summary>
        /// One empty array shared by every stack of the same T, so a new or cleared stack allocates
        /// nothing until its first Push.
        /// </summary>
        private readonly static T[] _EmptyItems = new T[0];
        private int _Count = 0;
        private T[] _Items = FastStack<T>._EmptyItems;
        /// <summary>初始化对象</summary>
        public FastStack()
        { }

        /// <summary>入栈</summary>
        /// <param name="item">对象</param>
        public void Push(T item)
        {
            if (_Count == _Items.Length)
            {
                // New length is one and a half times the count plus four: 0 grows to 4, 4 to 10,
                // 10 to 19.
                T[] array = new T[(int)(_Count * 1.5) + 4];
                bool hasItems = _Items.Length != 0;
                if (hasItems)
                {
                    System.Array.Copy(_Items, array, _Count);
                    // Clears the old array so it keeps no references to items once it is dropped.
                    System.Array.Clear(_Items, 0, _Count);
                }
                _Items = array;
            }
            _Items[_Count++] = item;
        }

        /// <summary>出栈</summary>
        public T Pop()
        {
            if (_Count == 0)
            {
                throw new Exception(z0ZzZzvff.z0sdk);
            }
            int num = --_Count;
            T result = _Items[num];
            // Resets the freed slot so the popped item is not kept alive by the stack.
            _Items[num] = default(T);
            return result;
        }

        /// <summary>检查堆栈顶端的对象，但是不弹出</summary>
        public T Peek()
        {
            if (_Count == 0)
            {
                throw new Exception(z0ZzZzulf.z0jdk);
            }
            return _Items[_Count - 1];
        }

        /// <summary>检索堆栈中对象的数量</summary>
        public int GetCount()
        {
            return _Count;
        }

        public void Clear()
        {
            if (_Count > 0)
            {
                System.Array.Clear(_Items, 0, _Count);
                // Drops the grown array and returns to the shared empty one, so the next Push
                // starts again at length 4. An already empty stack is left untouched.
                _Items = FastStack<T>._EmptyItems;
                _Count = 0;
            }
        }


    }
}
