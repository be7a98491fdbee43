using System;

namespace zzz
{
    public static partial class z0ZzZzsxg
    {
        /// <summary>
        /// The type a caller names directly: the lookup of a type already in hand is that type.
        /// </summary>
        public static Type z0zfk(Type type)
        {
            return type;
        }
    }
}
