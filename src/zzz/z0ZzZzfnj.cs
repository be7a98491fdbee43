using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// Counts how often each value occurs and tells the most frequent one. The HTML writer uses
    /// it to find an attribute value that most children of an element share.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class z0ZzZzfnj<T>
    {
        private readonly Dictionary<T, int> _counts = new Dictionary<T, int>();

        private readonly List<T> _order = new List<T>();

        public z0ZzZzfnj()
        {
        }

        /// <summary>
        /// Adds count occurrences of the value. A null value is not counted.
        /// </summary>
        public void z0ldk(T value, int count)
        {
            if (value == null)
            {
                return;
            }
            int old = 0;
            if (this._counts.TryGetValue(value, out old))
            {
                this._counts[value] = old + count;
            }
            else
            {
                this._counts[value] = count;
                this._order.Add(value);
            }
        }

        /// <summary>
        /// The value counted most often when it was counted at least minCount times, otherwise
        /// the default value (null for strings). Between equal counts the value counted first
        /// wins.
        /// </summary>
        public T z0kdk(int minCount)
        {
            T result = default(T);
            int best = 0;
            foreach (T value in this._order)
            {
                int count = this._counts[value];
                if (count > best)
                {
                    best = count;
                    result = value;
                }
            }
            if (best < minCount || best == 0)
            {
                return default(T);
            }
            return result;
        }
    }
}
