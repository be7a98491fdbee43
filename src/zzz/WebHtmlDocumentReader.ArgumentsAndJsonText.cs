/*
 * Splits an argument string into tokens and converts values to JSON text; both helpers are static
 * and share no state with reader instances.
 */
namespace zzz
{
    internal partial class WebHtmlDocumentReader : System.IDisposable
    {
        /// <summary>
        /// Returns null for null or empty input, never an empty array; for example a Qb cQ, with Q
        /// as z0hjj, yields "a" and "b c".
        /// </summary>
        private static string[] SplitArguments(string text)
        {
            if ((object)text == null || text.Length == 0)
            {
                return null;
            }

            System.Collections.Generic.List<string> tokens = new System.Collections.Generic.List<string>();
            WebHtmlDocumentReader.z0kyk buffer = new WebHtmlDocumentReader.z0kyk();
            bool inGroup = false;
            char quote = '\0';
            int length = text.Length;
            for (int i = 0; i < length; i++)
            {
                char ch = text[i];
                // Inside a group every character is copied verbatim, whitespace and z0hjj or z0zkj
                // included, until z0qpk ends it.
                if (inGroup)
                {
                    if (ch == z0ZzZzmvg.z0qpk)
                    {
                        inGroup = false;
                    }

                    buffer.Add(ch);
                    continue;
                }

                if (ch == z0ZzZzmvg.z0hjj || ch == z0ZzZzmvg.z0zkj)
                {
                    // Closing the quote emits the token even when nothing was collected, so two
                    // adjacent matching quote characters produce an empty string.
                    if (ch == quote)
                    {
                        tokens.Add(buffer.ToString());
                        buffer.Clear();
                        quote = '\0';
                    }
                    else if (quote == '\0')
                    {
                        // Text pending before an opening quote becomes its own token.
                        if (buffer.z0isk() > 0)
                        {
                            tokens.Add(buffer.ToString());
                            buffer.Clear();
                        }

                        quote = ch;
                    }
                    else
                    {
                        buffer.Add(ch);
                    }

                    continue;
                }

                // Whitespace inside quotes falls through and is kept in the token.
                if (char.IsWhiteSpace(ch) && quote == '\0')
                {
                    if (buffer.z0isk() > 0)
                    {
                        tokens.Add(buffer.ToString());
                        buffer.Clear();
                    }

                    continue;
                }

                buffer.Add(ch);
                // A z0ibk opens a group even inside quotes, and the group wins until z0qpk
                // appears.
                if (ch == z0ZzZzmvg.z0ibk)
                {
                    inGroup = true;
                }
            }

            // An unterminated quote or group is still emitted at the end.
            if (buffer.z0isk() > 0)
            {
                tokens.Add(buffer.ToString());
            }

            return tokens.ToArray();
        }

        internal static string ToJsonText(object value)
        {
            // DBNull is treated like null, so neither reaches the JSON writer.
            if (value == null || System.DBNull.Value.Equals(value))
            {
                return null;
            }
            else
            {
                string a = RenraNia.Writer.DCJsonHelper.ToJsonString(value, false);
                return a;
            }
        }
    }
}
