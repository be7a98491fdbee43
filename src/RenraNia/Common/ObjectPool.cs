using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// A pool of reusable objects: Get hands out a pooled object or a new one (OnCreate), Set
    /// empties an object (OnClear) and keeps it for the next Get.
    /// </summary>
    /// <typeparam name="T">type of the pooled objects</typeparam>
    [ComVisible(false)]
    public abstract class ObjectPool<T> where T : class
    {
        private readonly Stack<T> _Items = new Stack<T>();

        /// <summary>
        /// Creates a new object when the pool is empty.
        /// </summary>
        protected abstract T OnCreate();

        /// <summary>
        /// Empties an object handed back to the pool.
        /// </summary>
        protected virtual void OnClear(T obj)
        {
        }

        /// <summary>
        /// Hands out a pooled object, or a new one when the pool is empty.
        /// </summary>
        public T Get()
        {
            lock (this._Items)
            {
                if (this._Items.Count > 0)
                {
                    return this._Items.Pop();
                }
            }
            return OnCreate();
        }

        /// <summary>
        /// Empties an object and keeps it for the next Get.
        /// </summary>
        public void Set(T obj)
        {
            if (obj == null)
            {
                return;
            }
            OnClear(obj);
            lock (this._Items)
            {
                this._Items.Push(obj);
            }
        }
    }
}
