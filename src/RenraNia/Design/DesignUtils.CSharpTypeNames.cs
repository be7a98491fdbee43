using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Collections;
using System.Reflection;

namespace RenraNia.Design
{
    public static partial class DesignUtils
    {
        /// <summary>
        /// Text for a message line: null becomes empty, line breaks of any kind become one
        /// space, and leading and trailing blanks are dropped.
        /// </summary>
        /// <param name="text">文本</param>
        public static string FormatText(string text)
        {
            if (text == null)
            {
                return string.Empty;
            }
            return text.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ').Trim();
        }

        private static readonly Dictionary<Type, string> _CSharpKeywordTypes = new Dictionary<Type, string>
        {
            { typeof(void), "void" }, { typeof(object), "object" }, { typeof(string), "string" },
            { typeof(bool), "bool" }, { typeof(char), "char" }, { typeof(byte), "byte" },
            { typeof(sbyte), "sbyte" }, { typeof(short), "short" }, { typeof(ushort), "ushort" },
            { typeof(int), "int" }, { typeof(uint), "uint" }, { typeof(long), "long" },
            { typeof(ulong), "ulong" }, { typeof(float), "float" }, { typeof(double), "double" },
            { typeof(decimal), "decimal" }
        };

        /// <summary>
        /// The name of a type as C# source writes it: keywords for the built-in types, the full
        /// name with '.' for nested types, generic arguments in angle brackets and array ranks in
        /// square brackets ("System.Collections.Generic.List&lt;int&gt;[]"). A ref or out
        /// parameter type gives the name of the type it refers to.
        /// </summary>
        public static string GetCSharpTypeName(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            if (type.IsByRef || type.IsPointer)
            {
                string name = GetCSharpTypeName(type.GetElementType());
                return type.IsPointer ? name + "*" : name;
            }
            if (type.IsArray)
            {
                return GetCSharpTypeName(type.GetElementType()) + "[" + new string(',', type.GetArrayRank() - 1) + "]";
            }
            string keyword;
            if (_CSharpKeywordTypes.TryGetValue(type, out keyword))
            {
                return keyword;
            }
            if (type.IsGenericParameter)
            {
                return type.Name;
            }
            Type[] arguments = type.IsGenericType ? type.GetGenericArguments() : Type.EmptyTypes;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                return GetCSharpTypeName(arguments[0]) + "?";
            }
            StringBuilder result = new StringBuilder();
            AppendCSharpTypeName(result, type, arguments);
            return result.ToString();
        }

        /// <summary>
        /// Writes the name of a (possibly nested, possibly generic) type; each type of the nesting
        /// takes its own share of the generic arguments.
        /// </summary>
        private static int AppendCSharpTypeName(StringBuilder result, Type type, Type[] arguments)
        {
            int used = 0;
            if (type.IsNested && !type.IsGenericParameter)
            {
                used = AppendCSharpTypeName(result, type.DeclaringType, arguments);
                result.Append('.');
            }
            else if (!string.IsNullOrEmpty(type.Namespace))
            {
                result.Append(type.Namespace).Append('.');
            }
            string name = type.Name;
            int tick = name.IndexOf('`');
            if (tick < 0)
            {
                result.Append(name);
                return used;
            }
            int count = int.Parse(name.Substring(tick + 1), CultureInfo.InvariantCulture);
            result.Append(name, 0, tick).Append('<');
            for (int index = 0; index < count; index++)
            {
                if (index > 0)
                {
                    result.Append(',');
                }
                result.Append(GetCSharpTypeName(arguments[used + index]));
            }
            result.Append('>');
            return used + count;
        }

        /// <summary>
        /// A C# expression for a value: "null", true/false, numbers with their suffix and in
        /// invariant form, quoted and escaped chars and strings, enum values as a cast of their
        /// number, other values of a value type as default(Type) when they equal its default.
        /// </summary>
        public static string GetCSharpValueCode(object value)
        {
            if (value == null || value is DBNull)
            {
                return "null";
            }
            Type type = value.GetType();
            if (type.IsEnum)
            {
                object number = Convert.ChangeType(value, Enum.GetUnderlyingType(type), CultureInfo.InvariantCulture);
                return "((" + GetCSharpTypeName(type) + ")(" + GetCSharpValueCode(number) + "))";
            }
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean:
                    return (bool)value ? "true" : "false";
                case TypeCode.Char:
                    return "'" + EscapeCSharpText(((char)value).ToString(), '\'') + "'";
                case TypeCode.String:
                    return "\"" + EscapeCSharpText((string)value, '"') + "\"";
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                    return "((" + GetCSharpTypeName(type) + ")" + Convert.ToString(value, CultureInfo.InvariantCulture) + ")";
                case TypeCode.Int32:
                    return ((int)value).ToString(CultureInfo.InvariantCulture);
                case TypeCode.UInt32:
                    return ((uint)value).ToString(CultureInfo.InvariantCulture) + "U";
                case TypeCode.Int64:
                    return ((long)value).ToString(CultureInfo.InvariantCulture) + "L";
                case TypeCode.UInt64:
                    return ((ulong)value).ToString(CultureInfo.InvariantCulture) + "UL";
                case TypeCode.Single:
                    return ((float)value).ToString("R", CultureInfo.InvariantCulture) + "F";
                case TypeCode.Double:
                    return ((double)value).ToString("R", CultureInfo.InvariantCulture) + "D";
                case TypeCode.Decimal:
                    return ((decimal)value).ToString(CultureInfo.InvariantCulture) + "M";
            }
            if (type.IsValueType && value.Equals(Activator.CreateInstance(type)))
            {
                return "default(" + GetCSharpTypeName(type) + ")";
            }
            throw new NotSupportedException(type.FullName);
        }

        private static string EscapeCSharpText(string text, char quote)
        {
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                switch (c)
                {
                    case '\\': result.Append("\\\\"); break;
                    case '\r': result.Append("\\r"); break;
                    case '\n': result.Append("\\n"); break;
                    case '\t': result.Append("\\t"); break;
                    case '\0': result.Append("\\0"); break;
                    default:
                        if (c == quote)
                        {
                            result.Append('\\').Append(c);
                        }
                        else if (char.IsControl(c))
                        {
                            result.Append("\\u").Append(((int)c).ToString("X4", CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            result.Append(c);
                        }
                        break;
                }
            }
            return result.ToString();
        }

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
