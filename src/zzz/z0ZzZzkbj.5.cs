using System.Collections.Generic;

namespace zzz
{
    internal static partial class z0ZzZzkbj
    {
        /// <summary>
        /// Whether the text is white space only (null and empty text count as white space).
        /// </summary>
        public static bool z0sdk_caldavel20250110151206(string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }

        /// <summary>
        /// Splits text of the form "name:value;name:value" (valueSeparator ':' and itemSeparator
        /// ';' in the style reader) into the flat list name, value, name, value. Items without a
        /// name are skipped; an item without a value separator is kept with an empty value only
        /// when keepItemsWithoutValue is set.
        /// </summary>
        public static string[] z0hdk(string text, char valueSeparator, char itemSeparator, bool keepItemsWithoutValue)
        {
            List<string> result = new List<string>();
            if (string.IsNullOrEmpty(text))
            {
                return result.ToArray();
            }
            foreach (string item in text.Split(itemSeparator))
            {
                int index = item.IndexOf(valueSeparator);
                string name;
                string value;
                if (index < 0)
                {
                    if (keepItemsWithoutValue == false)
                    {
                        continue;
                    }
                    name = item;
                    value = string.Empty;
                }
                else
                {
                    name = item.Substring(0, index);
                    value = item.Substring(index + 1);
                }
                if (name.Trim().Length == 0)
                {
                    continue;
                }
                result.Add(name);
                result.Add(value);
            }
            return result.ToArray();
        }
    }
}
