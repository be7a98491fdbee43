using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// A dictionary that keeps its keys in the order they were first added.
    /// </summary>
    /// <typeparam name="TKey">key type</typeparam>
    /// <typeparam name="TValue">value type</typeparam>
    [ComVisible(false)]
    public class z0ZzZzebj<TKey, TValue>
    {
        private readonly List<TKey> _Keys = new List<TKey>();

        private readonly Dictionary<TKey, TValue> _Values = new Dictionary<TKey, TValue>();

        /// <summary>
        /// Sets the value of a key; a new key goes to the end of the key order.
        /// </summary>
        public void z0zfk(TKey key, TValue value)
        {
            if (!this._Values.ContainsKey(key))
            {
                this._Keys.Add(key);
            }
            this._Values[key] = value;
        }

        /// <summary>
        /// The keys in the order they were first added.
        /// </summary>
        public List<TKey> z0ddk()
        {
            return this._Keys;
        }

        /// <summary>
        /// The value of a key, or the default value when the key is not there.
        /// </summary>
        public TValue z0hdk(TKey key)
        {
            TValue value;
            return this._Values.TryGetValue(key, out value) ? value : default(TValue);
        }
    }
}
