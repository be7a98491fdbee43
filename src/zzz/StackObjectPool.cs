/*
 * Hands out reusable objects in stack order: Allocate takes the next slot and creates an instance
 * only when that slot is empty, and Release must return items last-in-first-out. The items array
 * and count are the shared state. ReleaseAll passes each allocated item to OnRelease and clears
 * every slot, so later allocations build fresh instances, and Dispose does the same and then drops
 * the array.
 */
using System;

namespace zzz
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class StackObjectPool<T> : System.IDisposable
    {
        protected abstract T CreateInstance();
        
        private T[] items = new T[10];
        private int capacity = 10;
        private int count;
        
        public StackObjectPool()
        {
        }
        
        public void Release(T item)
        {
            // The count drops before the check, so a mismatched item still shrinks the stack
            // before the exception is thrown.
            this.count--;
            if (object.ReferenceEquals(this.items[this.count], item))
            {
                return;
            }
            throw new System.Exception(z0ZzZzvxg.z0gak);
        }

        public T Allocate()
        {
            if (count == capacity)
            {
                // Grows by half, truncated: 10 slots become 15, then 22.
                T[] newItems = new T[(int)(capacity * 1.5)];
                System.Array.Copy(this.items, newItems, this.capacity);
                System.Array.Clear(this.items, 0, this.capacity);
                this.items = newItems;
                this.capacity = this.items.Length;
                this.items[count] = CreateInstance();
            }
            T result = this.items[count++];
            if (result == null)
            {
                result = CreateInstance();
                this.items[count - 1] = result;
            }
            return result;
        }

        public virtual void ReleaseAll()
        {
            if (count <= 0)
            {
                return;
            }
            for (int i = 0; i < count; i++)
            {
                OnRelease(items[i]);
            }
            Array.Clear(items, 0, items.Length);
            count = 0;
        }
        protected virtual void OnRelease(T item)
        {
        }
        public void Dispose()
        {
            ReleaseAll();
            items = null;
            capacity = 0;
        }
    }
}
