/*
 * Static helpers for laying out and filling in strings, none of which keep state or call one
 * another. Text can be cut into fixed-size groups with a set number per line, or split into lines.
 * Placeholders between '%' signs can also be expanded: each selects an argument by index or, when
 * the name is not a number, a property of the first argument, and may carry a format after a
 * colon.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
namespace RenraNia.Common
{
    [ComVisible(false)]
    public static class StringFormatHelper
    {
        #region StringFormat

        /// <summary>
        /// 将字符串按照指定的长度分组
        /// </summary>
        /// <param name="strData">要分组的字符串</param>
        /// <param name="GroupSize">每组的长度</param>
        /// <param name="LineGroupCount">每行分组数量</param>
        /// <returns>分组后的字符串</returns>
        public static string GroupFormatString(string strData, int GroupSize, int LineGroupCount)
        {
            if (string.IsNullOrEmpty(strData) == false && GroupSize > 0)
            {
                // The capacity allows about 10% extra for the separators. The builder still grows
                // if that is not enough.
                System.Text.StringBuilder sb = new StringBuilder((int)((double)strData.Length * 1.1));
                int dataLength = strData.Length;
                int index = 0;
                // This turns "groups per line" into "characters per line" so it can be compared
                // with index. A value of 0 turns line breaks off.
                LineGroupCount = LineGroupCount * GroupSize;
                // Trace for "ABCDEFGHIJ", GroupSize 3, LineGroupCount 2 (6 chars per line): "
                // ABC", " DEF", a line break at index 6, " GHI", then " J" goes through the else
                // branch and ends the loop. The result is " ABC DEF" + newline + " GHI J".
                while (true)
                {
                    // Every group gets a leading space, including the first group on each line.
                    sb.Append(' ');
                    if (index + GroupSize < dataLength)
                    {
                        sb.Append(strData, index, GroupSize);
                    }
                    else
                    {
                        sb.Append(strData, index, dataLength - index);
                        break;
                    }
                    index += GroupSize;
                    if (LineGroupCount != 0 && index % LineGroupCount == 0)
                    {
                        sb.AppendLine();
                    }
                }
                return sb.ToString();
            }
            else
            {
                // Null, empty text or a GroupSize of zero or less returns the input unchanged.
                return strData;
            }
        }//public static string GroupFormatString(string strData, int GroupSize, int LineGroupCount)

        /// <summary>
        /// 判断输入的字符是否为英文字母
        /// </summary>
        /// <param name="c">字符</param>
        /// <returns>如果是返回true,否则返回false</returns>
        public static bool IsEnglishLetter(char c)
        {
            // Only ASCII letters count. Accented and full-width letters return false.
            return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z');
        }

        #endregion

        #region Lines
        /// <summary>
        /// 将文本分割为行列
        /// </summary>
        /// <param name="strText">输入的文字</param>
        /// <returns>文本的行列</returns>
        public static string[] GetLines(string strText)
        {
            if (string.IsNullOrEmpty(strText))
            {
                // Empty input gives null, not an empty array, so callers must check for it.
                return null;
            }
            else
            {
                System.IO.StringReader reader = new System.IO.StringReader(strText);
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                System.String line;
                // ReadLine splits on "\r", "\n" and "\r\n", and a trailing line break adds no
                // empty entry. For example, "a\r\nb\n" gives ["a", "b"].
                line = reader.ReadLine();
                while (line != null)
                {
                    list.Add(line);
                    line = reader.ReadLine();
                }
                reader.Close();
                return (System.String[])list.ToArray(typeof(System.String));
            }
        }
        #endregion
        #region FormatExt

        /// <summary>
        /// 按照扩展的格式指令格式化字符串
        /// </summary>
        /// <param name="format">格式字符串</param>
        /// <param name="instances">引用的实例</param>
        /// <returns>格式化结果</returns>
        public static string FormatExt(string format, object[] instances)
        {
            // With no format, or with a null or empty instances array, the format is returned with
            // its placeholders untouched.
            if (!string.IsNullOrEmpty(format) && instances != null && instances.Length > 0)
            {
                string[] strArray = VariableString.AnalyseVariableString(format, '%', '%');
                System.Text.StringBuilder builder = new System.Text.StringBuilder(format.Length);
                for (int index = 0; index < strArray.Length; index++)
                {
                    string str = strArray[index];
                    // Entries at odd positions are treated as placeholder contents and those at
                    // even positions as literal text.
                    if ((index % 2) != 0)
                    {
                        string expression = null;
                        int pos = str.IndexOf(':');
                        // The test is pos > 0, so a leading colon is not a separator and stays
                        // part of the name. The name is trimmed, but the format after the colon is
                        // kept as written.
                        if (pos > 0)
                        {
                            expression = str.Substring(pos + 1);
                            str = str.Substring(0, pos).Trim();
                        }
                        int result = 0;
                        // Example: "%1:0.00%" gives the name "1" and the format "0.00", so
                        // instances[1] = 3.14159 appends "3.14".
                        if (int.TryParse(str, out result))
                        {
                            // An index out of range, or a null argument, makes the placeholder
                            // produce no text at all.
                            if ((result >= 0) && (result < instances.Length))
                            {
                                object obj2 = instances[result];
                                if (obj2 != null)
                                {
                                    if (!string.IsNullOrEmpty(expression) && (obj2 is IFormattable))
                                    {
                                        // The null provider means the current culture decides
                                        // separators and similar details.
                                        builder.Append(((IFormattable)obj2).ToString(expression, null));
                                    }
                                    else
                                    {
                                        builder.Append(Convert.ToString(obj2));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A non-numeric name is looked up only on instances[0]. A null result
                            // produces no text.
                            object obj3 = ObjectPropertyDescriptor.GetPropertyValue(instances[0], str);
                            if (obj3 != null)
                            {
                                if ((!string.IsNullOrEmpty(expression) && (expression.Length > 0)) && (obj3 is IFormattable))
                                {
                                    string text3 = ((IFormattable)obj3).ToString(expression, null);
                                    builder.Append(text3);
                                }
                                else
                                {
                                    builder.Append(Convert.ToString(obj3));
                                }
                            }
                        }
                    }
                    else
                    {
                        builder.Append(str);
                    }
                }
                return builder.ToString();
            }
            return format;
        }//public static string FormatExt(string format, object[] instances)

        #endregion

    }//public static class StringFormatHelper
}
