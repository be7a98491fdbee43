using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace RenraNia.Design
{
    public static partial class DesignUtils
    {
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
    }
}
