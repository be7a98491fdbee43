using System;
using System.Collections;
using System.Reflection;

namespace RenraNia.Design
{
    public static partial class DesignUtils
    {
        /// <summary>
        /// The name of a type as C# source writes it without its namespace ("List&lt;int&gt;",
        /// "string[]").
        /// </summary>
        public static string GetCSharpTypeShortName(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            return CSharpName(type);
        }

        /// <summary>
        /// The type of the items of a collection type: an array's element type, the argument of
        /// an IEnumerable&lt;T&gt; it implements, else (with byIndexer) the type of its public
        /// this[int] indexer when it is a list. Null for a type that is no collection, and for
        /// text.
        /// </summary>
        public static Type GetCollectionItemType(Type type, bool byIndexer)
        {
            if (type == null || type == typeof(string))
            {
                return null;
            }
            if (type.IsArray)
            {
                return type.GetElementType();
            }
            System.Collections.Generic.List<Type> interfaces = new System.Collections.Generic.List<Type>(type.GetInterfaces());
            if (type.IsInterface)
            {
                interfaces.Insert(0, type);
            }
            foreach (Type item in interfaces)
            {
                if (item.IsGenericType && item.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IEnumerable<>))
                {
                    return item.GetGenericArguments()[0];
                }
            }
            if (byIndexer && typeof(IList).IsAssignableFrom(type))
            {
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    ParameterInfo[] parameters = property.GetIndexParameters();
                    if (parameters.Length == 1 && parameters[0].ParameterType == typeof(int) && property.PropertyType != typeof(object))
                    {
                        return property.PropertyType;
                    }
                }
                return typeof(object);
            }
            return null;
        }
    }
}
