using System;
using System.Text;

namespace RenraNia.Design
{
    public static partial class DesignUtils
    {
        /// <summary>
        /// Makes a valid script or code identifier from a name: every char that is not a letter,
        /// digit or underscore becomes replaceChar, and a name starting with a digit gets
        /// replaceChar in front ("1 a-b" with '_' gives "_1_a_b"). Null or empty stays as it is.
        /// </summary>
        public static string GetValidName(string name, char replaceChar)
        {
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }
            StringBuilder result = new StringBuilder(name.Length + 1);
            if (char.IsDigit(name[0]))
            {
                result.Append(replaceChar);
            }
            foreach (char c in name)
            {
                result.Append(char.IsLetterOrDigit(c) || c == '_' ? c : replaceChar);
            }
            return result.ToString();
        }
    }
}
