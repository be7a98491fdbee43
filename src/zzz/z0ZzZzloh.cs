/*
 * Creates states through the caching base, setting each state's z0zfk to the rounded value.
 */
using System;

namespace zzz
{
    internal class z0ZzZzloh : z0ZzZzooh
    {
        public z0ZzZzloh()
        {
        }
        protected override z0ZzZzffh z0xj(double value)
        {
            z0ZzZzffh state = new z0ZzZzffh();
            state.z0zfk(new Nullable<double>(value));
            return state;
        }
    }
}
