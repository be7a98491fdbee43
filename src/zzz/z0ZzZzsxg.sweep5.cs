using System;

namespace zzz
{
    public static partial class z0ZzZzsxg
    {
        /// <summary>
        /// Returns the type for a call site that names its type itself (typeof in place of a token).
        /// </summary>
        public static Type z0zfk(Type type)
        {
            return type;
        }
    }
}
