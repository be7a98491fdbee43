using System;

namespace zzz
{
    /// <summary>
    /// Type helpers of z0ZzZzddf's type checks.
    /// </summary>
    internal static class z0ZzZzwak
    {
        /// <summary>
        /// Whether the type is, or implements, a constructed form of the generic interface
        /// definition given (e.g. List&lt;int&gt; and IEnumerable&lt;&gt;).
        /// </summary>
        internal static bool z0kdk(Type type, Type genericInterfaceDefinition)
        {
            if (type.IsInterface && type.IsGenericType && type.GetGenericTypeDefinition() == genericInterfaceDefinition)
            {
                return true;
            }
            foreach (Type item in type.GetInterfaces())
            {
                if (item.IsGenericType && item.GetGenericTypeDefinition() == genericInterfaceDefinition)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
