using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;

namespace zzz
{
    /// <summary>
    /// Enumeration values as XML text, the way XmlSerializer writes them: the member's XmlEnum
    /// name or its own name, and for a flags value the names of its set members separated by
    /// spaces. Reading accepts the same text, and a number as well.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class z0ZzZzgpj<T> where T : struct, Enum
    {
        private static readonly bool isFlags = typeof(T).IsDefined(typeof(FlagsAttribute), false);
        private static readonly List<KeyValuePair<string, long>> members = new List<KeyValuePair<string, long>>();
        private static readonly Dictionary<string, long> valuesByName = new Dictionary<string, long>();

        static z0ZzZzgpj()
        {
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                string name = field.Name;
                XmlEnumAttribute attribute = (XmlEnumAttribute)Attribute.GetCustomAttribute(field, typeof(XmlEnumAttribute));
                if (attribute != null && attribute.Name != null)
                {
                    name = attribute.Name;
                }
                long value = Convert.ToInt64(field.GetValue(null));
                members.Add(new KeyValuePair<string, long>(name, value));
                if (!valuesByName.ContainsKey(name))
                {
                    valuesByName[name] = value;
                }
            }
        }

        /// <summary>
        /// The XML text of a value. A value with no name (or flags no names cover) is written as
        /// its number.
        /// </summary>
        public static string z0ldk(T value)
        {
            long number = Convert.ToInt64(value);
            foreach (KeyValuePair<string, long> member in members)
            {
                if (member.Value == number)
                {
                    return member.Key;
                }
            }
            if (isFlags && number != 0)
            {
                StringBuilder text = new StringBuilder();
                long rest = number;
                foreach (KeyValuePair<string, long> member in members)
                {
                    if (member.Value != 0 && (number & member.Value) == member.Value && (rest & member.Value) != 0)
                    {
                        if (text.Length > 0)
                        {
                            text.Append(' ');
                        }
                        text.Append(member.Key);
                        rest &= ~member.Value;
                    }
                }
                if (rest == 0)
                {
                    return text.ToString();
                }
            }
            return number.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// The value of XML text. Null or empty text gives the default value; an unknown name
        /// throws FormatException.
        /// </summary>
        public static T z0zfk(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return default(T);
            }
            long number = 0;
            foreach (string part in text.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long value;
                if (valuesByName.TryGetValue(part, out value))
                {
                    number |= value;
                }
                else if (long.TryParse(part, System.Globalization.NumberStyles.Integer, System.Globalization.NumberFormatInfo.InvariantInfo, out value))
                {
                    number |= value;
                }
                else
                {
                    throw new FormatException(text);
                }
            }
            return (T)Enum.ToObject(typeof(T), number);
        }
    }
}
