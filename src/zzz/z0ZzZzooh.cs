/*
 * Caches state objects by value rounded to four decimals, and creates each missing one once
 * through the subclass's z0xj; 0.12341 and 0.12344 both share the entry for 0.1234.
 */
using System;
using System.Collections.Generic;

namespace zzz
{
    internal abstract class z0ZzZzooh
    {
        protected abstract z0ZzZzffh z0xj(double value);
        private readonly IDictionary<double, z0ZzZzffh> cache = new Dictionary<double, z0ZzZzffh>();
        protected z0ZzZzooh()
        {
        }
        internal z0ZzZzffh z0zfk(double value)
        {
            double key = Math.Round(value, 4);
            z0ZzZzffh state;
            if (!this.cache.TryGetValue(key, out state))
            {
                state = this.z0xj(key);
                this.cache.Add(key, state);
            }
            return state;
        }
    }
}
