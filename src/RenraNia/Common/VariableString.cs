using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Common
{
    /// <summary>
    /// Splits text holding variables between a start and an end mark, such as "No.{id}".
    /// </summary>
    [ComVisible(false)]
    public static class VariableString
    {
        /// <summary>
        /// The text split into literal parts (even indexes) and the variables between the marks
        /// (odd indexes), always starting and ending with a literal part, which may be empty:
        /// "No.{id}!" gives "No.", "id", "!". A start mark without its end mark is literal text.
        /// </summary>
        public static string[] AnalyseVariableString(string text, string startFlag, string endFlag)
        {
            return AnalyseVariableString(text, startFlag, endFlag, false);
        }

        /// <summary>
        /// As AnalyseVariableString(text, startFlag, endFlag), with each variable trimmed of
        /// blanks when trimVariable is set.
        /// </summary>
        public static string[] AnalyseVariableString(string text, string startFlag, string endFlag, bool trimVariable)
        {
            List<string> result = new List<string>();
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(startFlag) || string.IsNullOrEmpty(endFlag))
            {
                result.Add(text ?? string.Empty);
                return result.ToArray();
            }
            int pos = 0;
            System.Text.StringBuilder literal = new System.Text.StringBuilder();
            while (pos < text.Length)
            {
                int start = text.IndexOf(startFlag, pos, StringComparison.Ordinal);
                int end = start < 0 ? -1 : text.IndexOf(endFlag, start + startFlag.Length, StringComparison.Ordinal);
                if (start < 0 || end < 0)
                {
                    literal.Append(text, pos, text.Length - pos);
                    break;
                }
                literal.Append(text, pos, start - pos);
                result.Add(literal.ToString());
                literal.Length = 0;
                string variable = text.Substring(start + startFlag.Length, end - start - startFlag.Length);
                result.Add(trimVariable ? variable.Trim() : variable);
                pos = end + endFlag.Length;
            }
            result.Add(literal.ToString());
            return result.ToArray();
        }

        /// <summary>
        /// AnalyseVariableString with one-character marks.
        /// </summary>
        public static string[] AnalyseVariableString(string text, char startFlag, char endFlag)
        {
            return AnalyseVariableString(text, startFlag.ToString(), endFlag.ToString(), false);
        }
    }
}
