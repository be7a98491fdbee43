/*
 * Converts between text and the values the serializer handles, above all Color and DateTime.
 * StringToColor accepts several color spellings and returns the caller's default on empty input or
 * on any exception. HtmlToColor and StringToDateTime are the parsers ReadProperty uses, and
 * ValueToString produces the text WriteProperty writes. The two ColorToString overloads spell
 * colors with stored shortcuts for black, white and gray. All of them rely on the format and name
 * strings set in the static constructor.
 */
using System;
using zzz;
using System.Drawing;

namespace zzz
{
    static partial class XmlSerializeHelper
        {
            #region 功能
            #region 静态方法
            #region 功能：字符串/数据
            /// <summary>
            /// 从字符串中分析一个颜色
            /// </summary>
            /// <param name="text">字符串</param>
            /// <param name="defaultValue">默认颜色</param>
            /// <returns>颜色</returns>
            public static Color StringToColor(string text, Color defaultValue)
            {
                // Null or empty text returns defaultValue before the try block is entered.
                if (text == null || text.Length == 0)
                {
                    return defaultValue;
                }
                // Every exception below, such as FromArgb rejecting a channel outside 0-255 or
                // ColorTranslator.FromHtml rejecting the text, is caught and turned into
                // defaultValue.
                try
                {
                    if (text[0] == '#')
                    {
                        // A '#' text of nine characters carries alpha, red, green and blue at
                        // offsets 1, 3, 5 and 7, and one of seven characters carries red, green
                        // and blue; any other length falls through to the name check and FromHtml.
                        if (text.Length == 9)
                        {
                            // These texts are checked before hex parsing so that they give
                            // Color.Empty and Color.Transparent, which keep their identity, rather
                            // than a plain ARGB color.
                            if (text == EmptyHtmlText)
                            {
                                return Color.Empty;
                            }
                            if (string.Equals(text, TransparentHtmlText, StringComparison.OrdinalIgnoreCase))
                            {
                                return Color.Transparent;
                            }
                            int alpha = ParseHexByte(text, 1);
                            int red = ParseHexByte(text, 3);
                            int green = ParseHexByte(text, 5);
                            int blue = ParseHexByte(text, 7);
                            return Color.FromArgb(alpha, red, green, blue);
                        }
                        if (text.Length == 7)
                        {
                            // Black and white map to the known colors, which stay named, so
                            // ValueToString later writes them through ColorTranslator.ToHtml.
                            if (text == BlackHtmlText)
                            {
                                return Color.Black;
                            }
                            if (string.Equals(text, WhiteHtmlText, StringComparison.OrdinalIgnoreCase))
                            {
                                return Color.White;
                            }
                            int red = ParseHexByte(text, 1);
                            int green = ParseHexByte(text, 3);
                            int blue = ParseHexByte(text, 5);
                            // The three-argument FromArgb sets alpha to 255.
                            return Color.FromArgb(red, green, blue);
                        }
                    }
                    bool stripped = false;
                    // The length check keeps short texts out, and a matching prefix loses its
                    // first four characters and its last one, e.g. a 14-character text keeps the
                    // characters at indices 4 to 12; the second prefix below is one character
                    // longer, so five leading characters go.
                    if (text.Length > 10 && text.StartsWith(z0ZzZzhzg.z0csk, StringComparison.OrdinalIgnoreCase))
                    {
                        text = text.Substring(4, text.Length - 5);
                        stripped = true;
                    }
                    else if (text.Length > 10 && text.StartsWith(z0ZzZzgzg.z0lak, StringComparison.OrdinalIgnoreCase))
                    {
                        text = text.Substring(5, text.Length - 6);
                        stripped = true;
                    }
                    if (stripped)
                    {
                        // First pass: items that do not parse as integers are skipped. For example
                        // "10,x,30" gives count 2, so the result is (10, 30, 255). Missing green
                        // and blue become 255. Four numbers, three followed by a fraction, or none,
                        // fall through to the next pass.
                        if (text.IndexOf(',') > 0)
                        {
                            string[] items = text.Split(',');
                            int[] values = new int[4];
                            int count = 0;
                            foreach (string item in items)
                            {
                                int value = 0;
                                if (int.TryParse(item.Trim(), out value))
                                {
                                    values[count++] = value;
                                    if (count == 4)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (count == 1)
                            {
                                return Color.FromArgb(values[0], 255, 255);
                            }
                            if (count == 2)
                            {
                                return Color.FromArgb(values[0], values[1], 255);
                            }
                            float fraction;
                            if (count == 3 && !(items.Length == 4 && float.TryParse(items[3], out fraction)))
                            {
                                return Color.FromArgb(values[0], values[1], values[2]);
                            }
                        }
                        // This pass needs exactly four parts: red, green and blue as integers and
                        // alpha as a float scaled by 255, e.g. "255,0,0,0.5" gives alpha
                        // (int)(0.5*255) = 127; an alpha such as 2 scales past 255, FromArgb
                        // throws and defaultValue is returned.
                        if (text.IndexOf(',') > 0)
                        {
                            string[] parts = text.Split(',');
                            bool hasFourParts = parts.Length == 4;
                            if (hasFourParts)
                            {
                                float alpha = 0;
                                int red = 0;
                                int green = 0;
                                int blue = 0;
                                if (int.TryParse(parts[0], out red) && int.TryParse(parts[1], out green))
                                {
                                    if (int.TryParse(parts[2], out blue) && float.TryParse(parts[3], out alpha))
                                    {
                                        return Color.FromArgb((int)(alpha * 255f), red, green, blue);
                                    }
                                }
                            }
                        }
                    }
                    // The text here is either the stripped inner part or the whole input; a
                    // case-insensitive match of EmptyColorName gives Color.Empty, and anything
                    // else goes to ColorTranslator.FromHtml, which throws on text it can't read.
                    if (text == EmptyColorName || string.Equals(text, EmptyColorName, StringComparison.OrdinalIgnoreCase))
                    {
                        return Color.Empty;
                    }
                    return System.Drawing.ColorTranslator.FromHtml(text);
                }
                catch
                {
                    return defaultValue;
                }
            }
            /// <summary>
            /// 从字符串中指定位置读取两位十六进制数
            /// </summary>
            private static int ParseHexByte(string text, int index)
            {
                int result = 0;
                // The first character supplies the high four bits and the second the low ones,
                // e.g. values 10 and 5 from z0ZzZzkbj.z0fdk give 10*16+5 = 165; a value of zero or
                // less adds nothing.
                int digit = z0ZzZzkbj.z0fdk(text[index]);
                if (digit > 0)
                {
                    result = digit << 4;
                }
                digit = z0ZzZzkbj.z0fdk(text[index + 1]);
                if (digit > 0)
                {
                    result += digit;
                }
                return result;
            }
            /// <summary>
            /// 从字符串中分析一个时间
            /// </summary>
            public static DateTime StringToDateTime(string text)
            {
                DateTime result = DateTime.MinValue;
                // The null format provider means the current culture, and AllowWhiteSpaces lets
                // surrounding and inner spaces pass; null or unmatched text gives
                // DateTime.MinValue, the same as a stored MinValue.
                bool parsed = DateTime.TryParseExact(text, DateTimeFormat, null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out result);
                if (parsed)
                {
                    return result;
                }
                return DateTime.MinValue;
            }
            /// <summary>
            /// 读进颜色
            /// </summary>
            public static Color HtmlToColor(string text)
            {
                // There is no fallback here, so any exception from ColorTranslator.FromHtml
                // reaches the caller.
                return System.Drawing.ColorTranslator.FromHtml(text);
            }
            #endregion
            #region 功能：数据/字符串
            /// <summary>
            /// 将门种类型格式化为字符串
            /// </summary>
            public static string ValueToString(object value)
            {
                // A null result tells WriteProperty that there is nothing to write.
                if (value == null || System.DBNull.Value.Equals(value))
                    return null;
                if (value is System.DateTime)
                {
                    // StringToDateTime reads this text back only if it matches DateTimeFormat.
                    return z0ZzZzeoj.z0zfk((DateTime)value);
                }
                else if (value is System.Drawing.Color)
                {
                    // ColorTranslator.ToHtml leaves out alpha, so a semi-transparent colour
                    // without a name is written as #AARRGGBB, which HtmlToColor reads back.
                    Color color = (Color)value;
                    // Opaque, named and empty colors go through ColorTranslator.ToHtml, which
                    // gives a name or #RRGGBB, and an empty string for Color.Empty.
                    if (color.A != 255 && !color.IsNamedColor && !color.IsEmpty)
                    {
                        // X8 prints the four bytes as eight uppercase hex digits with alpha first,
                        // e.g. A=128, R=255, G=0, B=0 gives #80FF0000.
                        return "#" + color.ToArgb().ToString("X8");
                    }
                    return System.Drawing.ColorTranslator.ToHtml(color);
                }
                else
                    return value.ToString();
            }

            public static string ColorToString(Color color , Color defaultValue)
            {
                // The comparison is by ARGB only, so Color.Red and FromArgb(255, 255, 0, 0) count
                // as equal to each other and give null.
                if (color.ToArgb() == defaultValue.ToArgb())
                {
                    return null;
                }
                // For opaque colors, black, white and gray return their stored texts, and other
                // colors are the prefix followed by R, G and B formatted with HexFormat.
                if (color.A == 255)
                {
                    int argb = color.ToArgb();
                    if (argb == BlackArgb)
                    {
                        return BlackText;
                    }
                    if (argb == WhiteArgb)
                    {
                        return WhiteText;
                    }
                    if (argb == GrayArgb)
                    {
                        return GrayText;
                    }
                    return z0ZzZzxlf.z0rsk + color.R.ToString(HexFormat) + color.G.ToString(HexFormat) + color.B.ToString(HexFormat);
                }
                // Colors that are not opaque put alpha before R, G and B.
                return z0ZzZzxlf.z0rsk + color.A.ToString(HexFormat) + color.R.ToString(HexFormat) + color.G.ToString(HexFormat) + color.B.ToString(HexFormat);
            }
            /// <summary>
            /// Same output as the two-argument overload but without the comparison against a
            /// default.
            /// </summary>
            public static string ColorToString(Color color)
            {
                if (color.A == 255)
                {
                    int argb = color.ToArgb();
                    if (argb == BlackArgb)
                    {
                        return BlackText;
                    }
                    if (argb == WhiteArgb)
                    {
                        return WhiteText;
                    }
                    if (argb == GrayArgb)
                    {
                        return GrayText;
                    }
                    return z0ZzZzxlf.z0rsk + color.R.ToString(HexFormat) + color.G.ToString(HexFormat) + color.B.ToString(HexFormat);
                }
                return z0ZzZzxlf.z0rsk + color.A.ToString(HexFormat) + color.R.ToString(HexFormat) + color.G.ToString(HexFormat) + color.B.ToString(HexFormat);
            }
            #endregion
            #endregion
            #endregion
        }
}
