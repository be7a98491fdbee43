/*
 * Creates states through the caching base, setting each state's z0ldk to the rounded value.
 */
using System;

namespace zzz
{
    internal class z0ZzZzkoh : z0ZzZzooh
    {
        public z0ZzZzkoh()
        {
        }
        protected override z0ZzZzffh z0xj(double value)
        {
            z0ZzZzffh state = new z0ZzZzffh();
            state.z0ldk(new Nullable<double>(value));
            return state;
        }
    }
}
