using System.Text;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// Shortens script text: drops comments and the white space the script does not need,
    /// keeping string, template and regular expression literals as they are and a line break
    /// wherever one may end a statement.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class JavaScriptZipper
    {
        /// <summary>
        /// Shortens the script in the request data (UTF-8 text) and gives it back as UTF-8;
        /// null for no data. A script zipped before since the cache was last cleared comes from
        /// the cache.
        /// </summary>
        /// <param name="input">The script's bytes</param>
        /// <returns>The shortened script's bytes</returns>
        public byte[] Execute(byte[] input)
        {
            if (input == null || input.Length == 0)
            {
                return null;
            }
            int start = input.Length >= 3 && input[0] == 0xEF && input[1] == 0xBB && input[2] == 0xBF ? 3 : 0;
            string script = Encoding.UTF8.GetString(input, start, input.Length - start);
            string result = WebWriterScriptCache.Get(script);
            if (result == null)
            {
                result = Zip(script);
                WebWriterScriptCache.Set(script, result);
            }
            return Encoding.UTF8.GetBytes(result);
        }

        /// <summary>
        /// Shortens a script.
        /// </summary>
        /// <param name="script">The script text</param>
        /// <returns>The script without comments and needless white space</returns>
        public string Zip(string script)
        {
            if (string.IsNullOrEmpty(script))
            {
                return script;
            }
            StringBuilder result = new StringBuilder(script.Length);
            // the last character written that is not white space ('\0' at the start)
            char last = '\0';
            bool space = false;
            bool newLine = false;
            int length = script.Length;
            int index = 0;
            while (index < length)
            {
                char c = script[index];
                char next = index + 1 < length ? script[index + 1] : '\0';
                if (c == '/' && next == '/')
                {
                    while (index < length && script[index] != '\n' && script[index] != '\r')
                    {
                        index++;
                    }
                    newLine = true;
                    continue;
                }
                if (c == '/' && next == '*')
                {
                    int end = script.IndexOf("*/", index + 2, System.StringComparison.Ordinal);
                    int stop = end < 0 ? length : end + 2;
                    if (script.IndexOfAny(new char[] { '\n', '\r' }, index, stop - index) >= 0)
                    {
                        newLine = true;
                    }
                    space = true;
                    index = stop;
                    continue;
                }
                if (char.IsWhiteSpace(c))
                {
                    space = true;
                    if (c == '\n' || c == '\r')
                    {
                        newLine = true;
                    }
                    index++;
                    continue;
                }
                if (space || newLine)
                {
                    if (newLine && EndsStatement(last) && BeginsStatement(c))
                    {
                        result.Append('\n');
                    }
                    else if (IsWordChar(last) && IsWordChar(c)
                        || (last == '+' || last == '-') && (c == last)
                        || last == '/' && c == '/')
                    {
                        result.Append(' ');
                    }
                    space = false;
                    newLine = false;
                }
                int literalEnd = -1;
                if (c == '"' || c == '\'' || c == '`')
                {
                    literalEnd = EndOfQuoted(script, index, c);
                }
                else if (c == '/' && StartsRegex(last))
                {
                    literalEnd = EndOfRegex(script, index);
                }
                if (literalEnd > index)
                {
                    result.Append(script, index, literalEnd - index);
                    last = script[literalEnd - 1];
                    index = literalEnd;
                    continue;
                }
                result.Append(c);
                last = c;
                index++;
            }
            return result.ToString();
        }

        private static bool IsWordChar(char c)
        {
            return c != '\0' && (char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '\\' || c > 126);
        }

        /// <summary>A line break after this character may end a statement.</summary>
        private static bool EndsStatement(char c)
        {
            return IsWordChar(c) || c == ')' || c == ']' || c == '}' || c == '"' || c == '\'' || c == '`' || c == '+' || c == '-' || c == '/';
        }

        /// <summary>A line break before this character may start a statement.</summary>
        private static bool BeginsStatement(char c)
        {
            return IsWordChar(c) || c == '(' || c == '[' || c == '{' || c == '"' || c == '\'' || c == '`' || c == '+' || c == '-' || c == '!' || c == '~' || c == '/';
        }

        /// <summary>A slash after this character starts a regular expression, not a division.</summary>
        private static bool StartsRegex(char last)
        {
            return last == '\0' || "(,=:[!&|?{};+-*%<>~^".IndexOf(last) >= 0;
        }

        private static int EndOfQuoted(string script, int start, char quote)
        {
            int index = start + 1;
            while (index < script.Length)
            {
                char c = script[index];
                if (c == '\\')
                {
                    index += 2;
                    continue;
                }
                index++;
                if (c == quote)
                {
                    return index;
                }
            }
            return script.Length;
        }

        private static int EndOfRegex(string script, int start)
        {
            int index = start + 1;
            bool inClass = false;
            while (index < script.Length)
            {
                char c = script[index];
                if (c == '\\')
                {
                    index += 2;
                    continue;
                }
                if (c == '\n' || c == '\r')
                {
                    // not a regular expression after all: the slash stands alone
                    return -1;
                }
                index++;
                if (c == '[')
                {
                    inClass = true;
                }
                else if (c == ']')
                {
                    inClass = false;
                }
                else if (c == '/' && inClass == false)
                {
                    while (index < script.Length && char.IsLetter(script[index]))
                    {
                        index++;
                    }
                    return index;
                }
            }
            return -1;
        }
    }
}
