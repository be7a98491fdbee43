using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace zzz
{
    internal static partial class z0ZzZzqnk
    {

        private static System.Collections.Generic.Dictionary<string, int> entryCounts;

        private static System.Collections.Generic.List<System.Type> registeredTypes;

        private static string generatedTypeName;

        private static bool headerWritten;

        private static System.Collections.Generic.List<string> extraEntries;

        static z0ZzZzqnk()
        {
            generatedTypeName = z0ZzZzohf.z0fdk + Math.Abs(Environment.TickCount).ToString();
            headerWritten = false;
            entryCounts = new Dictionary<string, int>();
            extraEntries = new List<string>();
            registeredTypes = null;
        }

        /// <summary>
        /// Strips comments from C# source while leaving string contents untouched. keepDocComments
        /// decides whether doc comments survive, and lines that held only a comment are removed
        /// entirely.
        /// </summary>
        public static string z0kdk(string source, bool keepDocComments, bool allowVerbatimStrings)
        {
            StringBuilder result = new StringBuilder();
            ScanState state = ScanState.Code;
            int length = source.Length;
            bool lineHasContent = false;
            int lineStart = result.Length;
            bool lineHadComment = false;
            for (int index = 0; index < length; index++)
            {
                char current = source[index];
                if (current == z0ZzZzmvg.z0hjj)
                {
                    if (state == ScanState.Code)
                    {
                        // The string is verbatim only when the flag allows it and '@' sits
                        // directly before the delimiter.
                        bool verbatim = allowVerbatimStrings && index > 0 && source[index - 1] == '@';
                        state = verbatim ? ScanState.VerbatimString : ScanState.String;
                    }
                    else if (state == ScanState.String)
                    {
                        state = ScanState.Code;
                        if (index > 2)
                        {
                            // A delimiter after one backslash keeps the string open, while one
                            // after two backslashes closes it. The check only runs past index 2.
                            bool escaped = source[index - 1] == '\\' && source[index - 2] != '\\';
                            if (escaped)
                            {
                                state = ScanState.String;
                            }
                        }
                    }
                    else if (state == ScanState.VerbatimString)
                    {
                        state = ScanState.Code;
                    }
                }
                else if (current == z0ZzZzmvg.z0bjj || current == z0ZzZzmvg.z0vaj)
                {
                    // These characters also end a regular string, so an unterminated string cannot
                    // carry over to the next line.
                    if (state == ScanState.LineComment || state == ScanState.DocComment)
                    {
                        state = ScanState.Code;
                    }
                    else if (state == ScanState.String)
                    {
                        state = ScanState.Code;
                    }
                }
                else if (current == z0ZzZzmvg.z0yxk)
                {
                    // An opener in the last two characters of the source is not recognised and
                    // stays as code.
                    if (state == ScanState.Code && index < source.Length - 2)
                    {
                        char next = source[index + 1];
                        if (next == z0ZzZzmvg.z0yxk)
                        {
                            state = ScanState.LineComment;
                            index++;
                            if (index < source.Length - 3 && source[index + 1] == '/' && source[index + 2] != '/')
                            {
                                state = ScanState.DocComment;
                                // Stepping back undoes the skip above. When doc comments are kept,
                                // both opening characters are then appended on the next passes,
                                // whereas a plain line comment keeps the skip and loses them.
                                index--;
                            }
                        }
                        else if (next == z0ZzZzmvg.z0zmk)
                        {
                            state = ScanState.BlockComment;
                            index++;
                        }
                    }
                }
                else if (current == z0ZzZzmvg.z0zmk)
                {
                    if (state == ScanState.BlockComment && index < source.Length - 2 && source[index + 1] == z0ZzZzmvg.z0yxk)
                    {
                        state = ScanState.Code;
                        index++;
                        // The closing pair is neither appended nor counted toward the line's
                        // content.
                        continue;
                    }
                }

                bool inComment = state == ScanState.LineComment || state == ScanState.BlockComment;
                if (inComment)
                {
                    lineHadComment = true;
                }
                else if (!keepDocComments && state == ScanState.DocComment)
                {
                    lineHadComment = true;
                }
                if (state == ScanState.LineComment)
                {
                    continue;
                }
                if (state == ScanState.BlockComment || (!keepDocComments && state == ScanState.DocComment))
                {
                    continue;
                }
                // Whitespace inside a string counts as content, so a line that only continues a
                // string literal is never dropped.
                if (!char.IsWhiteSpace(current) || state == ScanState.String || state == ScanState.VerbatimString)
                {
                    lineHasContent = true;
                }
                if (current == z0ZzZzmvg.z0bjj)
                {
                    // A line is dropped only if it held a comment and nothing else. Code followed
                    // by a trailing comment keeps its code.
                    bool dropLine = lineHasContent ? false : lineHadComment;
                    if (dropLine)
                    {
                        // Removal starts at lineStart, the position of the previous
                        // z0ZzZzmvg.z0bjj, so that character and the comment-only stretch both go
                        // and the current one takes its place. With 10 characters in result and
                        // lineStart at 4, characters 4–9 are removed and the current character
                        // lands at 4.
                        result.Remove(lineStart, result.Length - lineStart);
                    }
                    lineStart = result.Length;
                    lineHadComment = false;
                    lineHasContent = false;
                }
                result.Append(current);
            }
            return result.ToString();
        }

        /// <summary>
        /// Counts characters up to the first '\r' or '\n' in start..end, with end included. If
        /// neither is found, returns end - start capped at maxLength. The caller keeps both
        /// pointers valid.
        /// </summary>
        private static unsafe int LineLength(char* start, char* end, int maxLength)
        {
            for (char* cursor = start; cursor <= end; cursor++)
            {
                if (*cursor == '\r' || *cursor == '\n')
                {
                    return (int)(cursor - start);
                }
            }
            return (int)Math.Min(end - start, (long)maxLength);
        }

        /// <summary>
        /// Same scan as LineLength but returns the text. Without a line break, the result is at
        /// most maxLength characters and never includes the character at end.
        /// </summary>
        private static unsafe string FirstLine(char* start, char* end, int maxLength)
        {
            for (char* cursor = start; cursor <= end; cursor++)
            {
                if (*cursor == '\r' || *cursor == '\n')
                {
                    return new string(start, 0, (int)(cursor - start));
                }
            }
            int length = Math.Min(maxLength, (int)(end - start));
            return new string(start, 0, length);
        }

        public static void z0ldk(string outputPath, Type rootType, List<Type> extraTypes)
        {
            // Resets the static state so tables, counts and the header flag do not carry over from
            // an earlier call.
            entryCounts = new Dictionary<string, int>();
            extraEntries = new List<string>();
            headerWritten = false;
            DateTime startTime = DateTime.Now;
            int startTicks = Environment.TickCount;
            // Only the side effect matters here. Building the serializer leaves its generated
            // source in the temp folder, and the newest file matching z0ZzZzojf.z0wsk is taken as
            // that output. The instance itself is discarded.
            new XmlSerializer(rootType, extraTypes.ToArray());
            string tempPath = Path.GetTempPath();
            DateTime newestTime = DateTime.MinValue;
            string newestFile = null;
            string[] files = Directory.GetFiles(tempPath, z0ZzZzojf.z0wsk);
            for (int index = 0; index < files.Length; index++)
            {
                string file = files[index];
                DateTime created = File.GetCreationTime(file);
                if (created > newestTime)
                {
                    newestTime = created;
                    newestFile = file;
                }
            }
            bool isFresh;
            if (newestFile != null)
            {
                TimeSpan age = newestTime - startTime;
                // A file counts as fresh if it was created no more than 2 seconds before this call
                // began. With a start at 10:00:05, a file created at 10:00:03.5 gives -1.5 s and
                // passes, while 10:00:02 gives -3 s and the method returns without writing
                // anything.
                isFresh = age.TotalSeconds > -2d;
            }
            else
            {
                isFresh = false;
            }
            if (!isFresh)
            {
                return;
            }
            string code = File.ReadAllText(newestFile);
            // IndexOf > 0 treats a match at position 0 as absent, as does the start check below.
            bool mentionsType = code.IndexOf(rootType.Name) > 0;
            if (!mentionsType)
            {
                return;
            }
            // This replaces the value set in the static constructor and names the entry table that
            // InsertEntryTable inserts.
            generatedTypeName = string.Concat(z0ZzZzvlf.z0dsk, rootType.Name);
            int start = code.IndexOf(z0ZzZzhjf.z0udk);
            if (!(start > 0))
            {
                return;
            }
            // Everything before z0ZzZzhjf.z0udk is dropped.
            code = code.Substring(start);

            Dictionary<string, string> replacements = new Dictionary<string, string>();
            replacements.Add(z0ZzZzalf.z0wsk, z0ZzZzfzg.z0jdk);
            replacements.Add(z0ZzZzpgf.z0eak, z0ZzZzfzg.z0jdk);
            replacements.Add(z0ZzZzjff.z0tsk, z0ZzZzfzg.z0jdk);
            replacements.Add(z0ZzZzqff.z0mdk, z0ZzZzfzg.z0jdk);
            replacements.Add(z0ZzZzsjf.z0sdk, z0ZzZzmxg.z0lak);
            replacements.Add(z0ZzZzczg.z0bak, z0ZzZzpkf.z0wsk);
            replacements.Add(z0ZzZzigf.z0xak, z0ZzZzhlf.z0dsk);
            replacements.Add(z0ZzZzqzg.z0zsk, z0ZzZzvgf.z0idk);
            replacements.Add(z0ZzZzokf.z0rsk, string.Empty);
            replacements.Add(z0ZzZzsjf.z0gdk, z0ZzZzmxg.z0lak);
            replacements.Add(z0ZzZzjff.z0wdk, z0ZzZzqxg.z0qak);
            replacements.Add(z0ZzZzcxg.z0rdk, string.Empty);
            replacements.Add(z0ZzZzvjf.z0iak, z0ZzZzkgf.z0oak);
            replacements.Add(z0ZzZzbff.z0bsk, string.Concat(generatedTypeName, z0ZzZzilf.z0bsk));
            replacements.Add(z0ZzZzfgf.z0gsk, string.Concat(generatedTypeName, z0ZzZzvff.z0zdk));
            // This adds 200 keys for numbers 0–99. Dictionary.Add throws if any key built here
            // equals another key already added.
            for (int number = 0; number < 100; number++)
            {
                replacements.Add(string.Concat(z0ZzZzxhf.z0jsk, number.ToString(), z0ZzZzvff.z0udk), string.Empty);
                replacements.Add(string.Concat(z0ZzZzqkf.z0lsk, number.ToString(), z0ZzZzikf.z0esk), string.Empty);
            }
            replacements.Add(z0ZzZztzg.z0edk, z0ZzZztlf.z0odk);
            replacements.Add(z0ZzZzkgf.z0bdk, z0ZzZzfkf.z0edk);
            replacements.Add(string.Concat(Environment.NewLine, z0ZzZzakf.z0cdk), string.Concat(Environment.NewLine, z0ZzZzrlf.z0adk));

            string text = z0zfk(code, replacements);
            // These replacements run in sequence on the output of z0zfk, so each one sees the text
            // left by the ones before it.
            text = text.Replace(string.Concat(Environment.NewLine, z0ZzZzfhf.z0hdk), string.Concat(Environment.NewLine, z0ZzZzexg.z0ydk, Environment.NewLine, z0ZzZzdjf.z0hqk));
            text = text.Replace(string.Concat(Environment.NewLine, z0ZzZzszg.z0lqk), string.Concat(Environment.NewLine, z0ZzZznjf.z0yak));
            text = text.Replace(string.Concat(Environment.NewLine, z0ZzZzcgf.z0fak), string.Concat(Environment.NewLine, z0ZzZzuzg.z0tqk, Environment.NewLine, z0ZzZzmjf.z0fak));

            text = text.Replace(string.Concat(Environment.NewLine, z0ZzZznxg.z0aak), string.Concat(Environment.NewLine, z0ZzZzugf.z0zdk));
            text = text.Replace(z0ZzZzmxg.z0ssk, z0ZzZzflf.z0sdk);
            text = text.Replace(z0ZzZzajf.z0kak, z0ZzZzkzg.z0jak);
            text = text.Replace(string.Concat(Environment.NewLine, z0ZzZzmff.z0lak), string.Concat(Environment.NewLine, z0ZzZzvzg.z0dsk));
            text = text.Replace(z0ZzZzdzg.z0vak, z0ZzZzvkf.z0hdk);

            text = text.Replace(z0ZzZzskf.z0gqk, string.Empty);
            text = text.Replace(z0ZzZzzzg.z0wdk, z0ZzZzdjf.z0vsk);
            text = text.Replace(z0ZzZzmxg.z0vsk, z0ZzZzqkf.z0jdk);
            text = text.Replace(z0ZzZzmhf.z0vdk, z0ZzZzzxg.z0kdk);
            text = text.Replace(z0ZzZzzxg.z0lqk, z0ZzZzzkf.z0adk);
            text = text.Replace(z0ZzZzmff.z0tak, z0ZzZzigf.z0mdk);

            text = text.Replace(z0ZzZzpgf.z0gdk, z0ZzZzllf.z0ysk);
            string separator = string.Concat(z0ZzZzxzg.z0uak, Environment.NewLine, Environment.NewLine);
            text = text.Replace(z0ZzZzzgf.z0rsk, string.Concat(separator, z0ZzZzzgf.z0rsk));
            text = text.Replace(z0ZzZzezg.z0fqk, string.Concat(separator, z0ZzZzezg.z0fqk));
            text = text.Replace(z0ZzZzzff.z0xak, string.Concat(separator, z0ZzZzzff.z0xak));

            text = text.Replace(z0ZzZzakf.z0wak, z0ZzZzyzg.z0qsk);
            text = text.Replace(z0ZzZzmlf.z0eak, z0ZzZzygf.z0vdk);
            text = text.Replace(z0ZzZzpzg.z0ksk, z0ZzZznzg.z0bak);
            string statementEnd = z0ZzZztkf.z0bsk;
            // Each statementEnd is followed by a line break, so the line loop below sees the
            // pieces as separate entries.
            text = text.Replace(statementEnd, string.Concat(z0ZzZzhgf.z0oak, Environment.NewLine));
            List<string> lines = z0ZzZzkbj.z0hdk(new StringReader(text));

            StringBuilder output = new StringBuilder(text.Length);
            for (int line = 0; line < lines.Count; line++)
            {
                string raw = lines[line];
                // Lines rejected by z0ZzZzkbj.z0edk are left out of the output.
                if (!z0ZzZzkbj.z0edk(raw))
                {
                    continue;
                }
                string trimmed = raw.Trim();
                if (trimmed == z0ZzZzhzg.z0fdk)
                {
                    for (int offset = 0; offset < 15; offset++)
                    {
                        if (lines[line + offset].Trim() == z0ZzZzvxg.z0osk)
                        {
                            // With the loop's increment, the closing line is skipped too. If no
                            // closing line appears within 15, only this line is dropped.
                            line += offset;
                            break;
                        }
                    }
                    continue;
                }
                if (trimmed.StartsWith(z0ZzZzaxg.z0cdk) && trimmed.Contains(z0ZzZzrff.z0qdk) && trimmed.EndsWith(z0ZzZzalf.z0tdk))
                {
                    raw = raw.Replace(z0ZzZzaxg.z0cdk, z0ZzZzdjf.z0ldk).Replace(z0ZzZzrff.z0qdk, z0ZzZziff.z0wsk);
                    output.AppendLine(raw);
                    continue;
                }
                if (trimmed.EndsWith(z0ZzZzeff.z0fsk))
                {
                    output.AppendLine(z0ZzZzwff.z0bdk);
                    output.AppendLine(raw);
                    output.AppendLine(z0ZzZzekf.z0msk);
                    continue;
                }
                if (trimmed.EndsWith(z0ZzZzmjf.z0zdk))
                {
                    output.AppendLine(z0ZzZzwff.z0bdk);
                    output.AppendLine(raw);
                    output.AppendLine(z0ZzZzjhf.z0cak);
                    continue;
                }
                if (trimmed.StartsWith(z0ZzZzrkf.z0nsk) && trimmed.EndsWith(z0ZzZzoxg.z0wak) && !trimmed.EndsWith(z0ZzZzalf.z0tdk) && trimmed.Contains(z0ZzZzrjf.z0wsk))
                {
                    output.AppendLine(raw.Replace(z0ZzZzrkf.z0nsk, z0ZzZzuhf.z0dak).Replace(z0ZzZzrjf.z0wsk, z0ZzZzcjf.z0vdk));
                    continue;
                }
                if (trimmed.StartsWith(z0ZzZzdlf.z0esk) && trimmed.Contains(z0ZzZzrjf.z0wsk) && !trimmed.Contains(z0ZzZzwgf.z0oak))
                {
                    output.AppendLine(raw.Replace(z0ZzZzmzg.z0wdk, z0ZzZzpxg.z0jsk).Replace(z0ZzZzrjf.z0wsk, z0ZzZzcjf.z0vdk));
                    continue;
                }
                if (trimmed == z0ZzZzckf.z0ssk)
                {
                    output.AppendLine(z0ZzZzigf.z0oak);
                    continue;
                }
                if (trimmed.StartsWith(z0ZzZzmhf.z0udk))
                {
                    for (int search = line; search < Math.Min(line + 100, lines.Count); search++)
                    {
                        if (lines[search].Trim() == z0ZzZzvzg.z0gsk)
                        {
                            // The extra line is prepended to a later entry of lines rather than
                            // emitted now, so it appears when that entry is reached. The current
                            // line still falls through to the checks below.
                            lines[search] = string.Concat(z0ZzZzelf.z0vak, Environment.NewLine, lines[search]);
                            break;
                        }
                    }
                }
                if (trimmed.StartsWith(z0ZzZzmzg.z0sdk) && trimmed.Contains(z0ZzZzthf.z0qdk))
                {
                    string nextLine = lines[line + 1];
                    if (nextLine.Trim().StartsWith(z0ZzZzrkf.z0nsk))
                    {
                        output.AppendLine(raw);
                        nextLine = nextLine.Replace(z0ZzZzqzg.z0bak, z0ZzZzegf.z0ndk);
                        nextLine = nextLine.Replace(z0ZzZzvgf.z0idk, z0ZzZztkf.z0aak);
                        output.AppendLine(nextLine);
                        line++;
                        continue;
                    }
                }
                if (trimmed.StartsWith(z0ZzZzlkf.z0jsk) && trimmed.EndsWith(z0ZzZzzxg.z0odk))
                {
                    int firstQuote = trimmed.IndexOf('"');
                    int secondQuote = trimmed.IndexOf('"', firstQuote + 1);
                    // Takes the text between the first two double quotes. For A("Name"), the
                    // quotes are at 2 and 7, and Substring(3, 4) yields "Name".
                    string name = trimmed.Substring(firstQuote + 1, secondQuote - firstQuote - 1);
                    output.AppendLine(string.Concat(z0ZzZzvzg.z0yak, name, z0ZzZzigf.z0odk));
                    continue;
                }
                // Four matching lines collapse into two emitted lines. The loop's increment adds
                // to line += 3 so the three consumed lines are skipped. Line +5 is edited ahead of
                // time so it is emitted with the replacement.
                if (trimmed == z0ZzZzlkf.z0csk
                    && lines[line + 1].Trim() == z0ZzZzdhf.z0idk
                    && lines[line + 2].Trim() == z0ZzZzgkf.z0msk
                    && lines[line + 3].Trim() == z0ZzZzuxg.z0adk)
                {
                    output.AppendLine(z0ZzZzlzg.z0odk);
                    output.AppendLine(z0ZzZzihf.z0ydk);
                    lines[line + 5] = lines[line + 5].Replace(z0ZzZzxxg.z0ydk, z0ZzZzyxg.z0qsk);
                    line += 3;
                    continue;
                }
                if (trimmed.EndsWith(z0ZzZztxg.z0esk))
                {
                    if (trimmed.StartsWith(z0ZzZzgdf.z0tsk_caldavel20250110151206))
                    {
                        output.AppendLine(raw);
                        output.AppendLine(z0ZzZzxgf.z0usk);
                        output.AppendLine(z0ZzZzkhf.z0idk);
                        continue;
                    }
                    if (trimmed.StartsWith(z0ZzZzkgf.z0pdk))
                    {
                        output.AppendLine(string.Concat(z0ZzZzqxg.z0vdk, trimmed));
                        output.AppendLine(z0ZzZzxgf.z0usk);
                        output.AppendLine(z0ZzZzkhf.z0idk);
                        continue;
                    }
                }
                if (trimmed == z0ZzZzkjf.z0hsk && lines[line + 2].Contains(z0ZzZzxxg.z0ydk))
                {
                    output.AppendLine(z0ZzZzphf.z0mdk);
                    lines[line + 2] = lines[line + 2].Replace(z0ZzZzxxg.z0ydk, z0ZzZzyxg.z0qsk);
                    continue;
                }
                if (raw[raw.Length - 1] == '{' && raw.Contains(z0ZzZzpkf.z0rdk))
                {
                    if (trimmed.StartsWith(z0ZzZzkdf.z0fdk) && trimmed.EndsWith(z0ZzZzlgf.z0odk))
                    {
                        output.AppendLine(string.Concat(z0ZzZzqxg.z0vdk, trimmed));
                        output.AppendLine(z0ZzZzslf.z0dak);
                        continue;
                    }
                    if (raw.EndsWith(z0ZzZzlgf.z0odk) || raw.EndsWith(z0ZzZzszg.z0wdk) || raw.Contains(z0ZzZzmhf.z0udk))
                    {
                        if (raw.StartsWith(z0ZzZzchf.z0ask))
                        {
                            output.AppendLine(string.Concat(z0ZzZzqxg.z0vdk, raw.Trim()));
                        }
                        else
                        {
                            output.AppendLine(raw);
                        }
                        output.AppendLine(z0ZzZzslf.z0dak);
                        continue;
                    }
                }
                // This compares the untrimmed text, so indentation must match exactly. The
                // following line is consumed.
                if (raw == z0ZzZzazg.z0vdk)
                {
                    output.AppendLine(z0ZzZzakf.z0qdk);
                    output.AppendLine(z0ZzZztkf.z0fak);
                    output.AppendLine(z0ZzZzmzg.z0rdk);
                    line++;
                    continue;
                }
                if (raw.StartsWith(z0ZzZzmjf.z0jsk, StringComparison.Ordinal))
                {
                    output.AppendLine(raw);
                    output.AppendLine(z0ZzZzyjf.z0csk);
                    continue;
                }
                if (raw == z0ZzZzyff.z0rdk)
                {
                    output.AppendLine(z0ZzZzojf.z0cdk);
                    output.AppendLine(z0ZzZzwlf.z0hdk);
                    string following = lines[line + 1];
                    if (following == z0ZzZzeff.z0zdk)
                    {
                        output.AppendLine(z0ZzZzehf.z0zsk);
                    }
                    else
                    {
                        // The following line is always consumed, either replaced or copied
                        // unchanged.
                        output.AppendLine(following);
                    }
                    line++;
                    continue;
                }
                if (raw.StartsWith(z0ZzZzvgf.z0esk, StringComparison.Ordinal))
                {
                    output.AppendLine(raw);
                    output.AppendLine(z0ZzZzckf.z0udk);
                    continue;
                }
                if (raw == z0ZzZzqlf.z0yqk)
                {
                    // Drops this line and the next two.
                    line += 2;
                    continue;
                }
                if (trimmed == z0ZzZzldf.z0uak)
                {
                    output.AppendLine(z0ZzZzgff.z0jsk);
                    if (lines[line + 1].Contains(z0ZzZzfff.z0gdk)
                        && lines[line + 2].IndexOf('=') > 0
                        && lines[line + 3].Trim() == z0ZzZzazg.z0eak
                        && lines[line + 4].Trim() == z0ZzZzflf.z0ddk
                        && lines[line + 7].Trim() == z0ZzZzxkf.z0qdk)
                    {
                        // Rotates the six following lines so the first two move to the end.
                        // [L1..L6] becomes [L3,L4,L5,L6,L1,L2], and the loop then emits them in
                        // that order. At least 7 lines must follow.
                        string secondLine = lines[line + 1];
                        string thirdLine = lines[line + 2];
                        lines[line + 1] = lines[line + 3];
                        lines[line + 2] = lines[line + 4];
                        lines[line + 3] = lines[line + 5];
                        lines[line + 4] = lines[line + 6];
                        lines[line + 5] = secondLine;
                        lines[line + 6] = thirdLine;
                    }
                    continue;
                }
                if (raw.StartsWith(z0ZzZzchf.z0ask))
                {
                    output.AppendLine(string.Concat(z0ZzZzexg.z0fdk, raw.Substring(z0ZzZzchf.z0ask.Length)));
                    continue;
                }
                if (raw.StartsWith(z0ZzZzykf.z0qsk))
                {
                    output.AppendLine(string.Concat(z0ZzZzoff.z0isk, raw.Substring(z0ZzZzykf.z0qsk.Length)));
                    continue;
                }
                // IndexOf > 0 ignores a match at column 0.
                if (raw.IndexOf(z0ZzZzihf.z0tdk) > 0)
                {
                    raw = raw.Replace(z0ZzZzzzg.z0hqk, z0ZzZzizg.z0psk);
                    raw = raw.Replace(z0ZzZzoff.z0gsk, z0ZzZzvxg.z0qdk);
                    raw = raw.Replace(z0ZzZzuzg.z0psk, z0ZzZzuhf.z0wsk);
                    output.AppendLine(raw);
                    output.AppendLine(z0ZzZzihf.z0hsk);
                    continue;
                }
                if (trimmed != z0ZzZzukf.z0rdk)
                {
                    output.AppendLine(raw);
                    continue;
                }

                Dictionary<string, string> entries = new Dictionary<string, string>();
                string prefix = null;
                for (int entryLine = line + 1; entryLine < lines.Count; entryLine++)
                {
                    string entry = lines[entryLine].Trim();
                    if (entry.StartsWith(z0ZzZzxkf.z0ldk))
                    {
                        int position = entry.IndexOf('"');
                        int end = entry.IndexOf('"', position + 1);
                        string key = entry.Substring(position + 1, end - position - 1);
                        position = entry.IndexOf(z0ZzZzkdf.z0fdk);
                        end = entry.IndexOf(';', position);
                        // The value starts 8 characters after the start of z0ZzZzkdf.z0fdk and
                        // runs up to the next ';'. With the match at 10 and ';' at 30, this takes
                        // characters 18–29.
                        string value = entry.Substring(position + 8, end - position - 8);
                        if (prefix == null)
                        {
                            position = value.LastIndexOf('.');
                            // The prefix is everything before the last '.' of the first value,
                            // e.g. "A.B.C" gives "A.B". That first value must contain a '.'.
                            prefix = value.Substring(0, position);
                        }
                        // A repeated key overwrites the earlier value, so entries.Count counts
                        // distinct keys.
                        entries[key] = value;
                    }
                    else if (entry.StartsWith(z0ZzZzvxg.z0msk))
                    {
                        break;
                    }
                }
                // Tables with 6 or more distinct keys are rewritten. Smaller ones are passed
                // through, and their entry lines are handled by the following iterations.
                if (!(entries.Count > 5))
                {
                    output.AppendLine(raw);
                    continue;
                }
                output.AppendLine(string.Empty);
                // Dots become underscores, so prefix "A.B" yields a method name ending in "A_B".
                string methodName = string.Concat(z0ZzZztjf.z0dsk, prefix.Replace('.', '_'));
                output.AppendLine(string.Concat(z0ZzZzggf.z0xak, methodName, z0ZzZztkf.z0dqk));
                output.AppendLine(z0ZzZzfgf.z0pak);
                output.AppendLine(z0ZzZzrzg.z0idk);

                output.AppendLine(z0ZzZzczg.z0lqk);
                output.AppendLine(string.Concat(z0ZzZzvxg.z0jqk, prefix, z0ZzZzmlf.z0ydk));
                foreach (KeyValuePair<string, string> item in entries)
                {
                    // Counts accumulate over every table in one z0ldk call and are reset at the
                    // start of each call.
                    if (entryCounts.ContainsKey(item.Key))
                    {
                        entryCounts[item.Key]++;
                    }
                    else
                    {
                        entryCounts[item.Key] = 1;
                    }
                    output.AppendLine(string.Concat(new string[] { z0ZzZzbjf.z0csk, item.Key, z0ZzZzqzg.z0fdk, item.Value, z0ZzZzkdf.z0ysk }));
                }
                output.AppendLine(string.Concat(z0ZzZzkhf.z0lqk, methodName, z0ZzZztxg.z0tdk));
                output.AppendLine(z0ZzZzrzg.z0udk);
                output.AppendLine(z0ZzZzgkf.z0wsk);

                output.AppendLine(string.Concat(z0ZzZzcxg.z0qsk, prefix, z0ZzZzkdf.z0ysk));
                output.AppendLine(string.Concat(z0ZzZzggf.z0xak, methodName, z0ZzZzpzg.z0aak));
                output.AppendLine(z0ZzZzfgf.z0pak);
                output.AppendLine(z0ZzZzgkf.z0qak);
                output.AppendLine(z0ZzZzgkf.z0wsk);
                output.AppendLine(z0ZzZzzkf.z0wak);

                output.AppendLine(z0ZzZzfgf.z0pak);
                output.AppendLine(string.Concat(z0ZzZzdzg.z0tsk, prefix, z0ZzZzkdf.z0ysk));
                output.AppendLine(z0ZzZzgkf.z0wsk);
                output.AppendLine(z0ZzZzggf.z0mdk);
                output.AppendLine(string.Concat(new string[] { z0ZzZzwxg.z0pdk, prefix, z0ZzZzyhf.z0wak, methodName, z0ZzZzsgf.z0kdk }));

                // The header text is emitted once per z0ldk call, after the first rewritten table.
                if (!headerWritten)
                {
                    headerWritten = true;
                    output.AppendLine(z0ZzZzlhf.z0tdk);
                }
                output.AppendLine();
                // With the loop's own increment, this skips the header line, every entry line and
                // three more. Six entries give +9, then +1, landing 10 lines on. This relies on
                // every key appearing once, because duplicates shrink entries.Count.
                line += entries.Count + 3;
            }

            InsertEntryTable(output);
            text = output.ToString();
            text = text.Replace(z0ZzZzyzg.z0xak, z0ZzZzzkf.z0gak);

            text = text.Replace(z0ZzZzpkf.z0bdk, z0ZzZzrzg.z0dsk);
            StringBuilder final = new StringBuilder();
            // The header records elapsed milliseconds from Environment.TickCount, e.g. a start at
            // 1000 and an end at 4500 give "3500".
            final.Append(string.Concat(new string[] { z0ZzZzljf.z0yak_caldavel20250110151206, z0ZzZzeoj.z0zfk(), z0ZzZzzxg.z0fsk_caldavel20250110151206, Convert.ToString(Environment.TickCount - startTicks), z0ZzZzclf.z0vak, Environment.NewLine }));

            int copied = 0;
            int markerLength = z0ZzZzjkf.z0fdk.Length;
            int openLength = z0ZzZzezg.z0osk.Length;
            int skipLength = z0ZzZzijf.z0ysk.Length;
            while (true)
            {
                int found = text.IndexOf(z0ZzZzjkf.z0fdk, copied);
                if (found < 0)
                {
                    break;
                }
                char before = text[found - 1];
                // A marker preceded by a letter, digit or symbol is part of a longer token and is
                // copied through unchanged. A marker at index 0 cannot be read here.
                if (char.IsLetterOrDigit(before) || char.IsSymbol(before))
                {
                    final.Append(text, copied, found - copied + markerLength);
                    copied = found + markerLength;
                    continue;
                }
                if (string.Compare(text, found + 7, z0ZzZzijf.z0ysk, 0, skipLength, StringComparison.Ordinal) == 0)
                {
                    final.Append(text, copied, found - copied + markerLength);
                    copied = found + markerLength;
                    continue;
                }
                final.Append(text, copied, found - copied);
                bool opens = string.Compare(text, found + 7, z0ZzZzezg.z0osk, 0, openLength, StringComparison.Ordinal) == 0;
                // When the opening sequence follows and is not directly closed by ')', it is
                // consumed along with the marker. Otherwise only the 7 characters are replaced.
                if (opens && text[found + 7 + openLength] != ')')
                {
                    final.Append(z0ZzZzdlf.z0rak);
                    copied = found + 7 + openLength;
                }
                else
                {
                    final.Append(z0ZzZzrzg.z0dsk);
                    copied = found + 7;
                }
            }
            if (copied < text.Length)
            {
                final.Append(text, copied, text.Length - copied);
            }
            text = final.ToString();
            text = text.Replace(z0ZzZzczg.z0gdk, z0ZzZzsff.z0iak);
            // A copy of the generated file is kept beside the output and overwrites an earlier
            // one. It is made before the output is written.
            File.Copy(newestFile, string.Concat(outputPath, z0ZzZzshf.z0usk), true);
            // Encoding.UTF8 writes a byte order mark at the start of the file.
            File.WriteAllText(outputPath, text, Encoding.UTF8);
        }

        private static void InsertEntryTable(StringBuilder code)
        {
            StringBuilder table = new StringBuilder();
            table.AppendLine();
            table.AppendLine(string.Concat(z0ZzZzbkf.z0hak, generatedTypeName, z0ZzZzbzg.z0yak));
            // Single quotes in the template become double quotes.
            table.AppendLine(z0ZzZzejf.z0fdk.Replace('\'', '"'));
            for (int index = 0; index < extraEntries.Count; index++)
            {
                string entry = extraEntries[index];
                if (entry.StartsWith(z0ZzZzflf.z0kak))
                {
                    // Entries are numbered from 1 in list order, and the template depends on
                    // whether the entry starts with z0ZzZzflf.z0kak.
                    table.AppendLine(string.Concat(new string[] { z0ZzZzhff.z0sak, Convert.ToString(index + 1), z0ZzZzmff.z0osk, entry, z0ZzZzkdf.z0eak }));
                }
                else
                {
                    table.AppendLine(string.Concat(new string[] { z0ZzZzskf.z0yak, Convert.ToString(index + 1), z0ZzZzmff.z0osk, entry, z0ZzZzkdf.z0eak }));
                }
            }
            table.AppendLine(z0ZzZzkhf.z0odk);
            // The table goes right after the first '{' within the first 200 characters. If there
            // is none, nothing is inserted, and output shorter than 200 characters must contain
            // one.
            for (int position = 0; position < 200; position++)
            {
                if (code[position] == '{')
                {
                    code.Insert(position + 1, table.ToString());
                    break;
                }
            }
        }

        private enum ScanState : int
        {
            Code = 0,
            String = 1,
            VerbatimString = 2,
            LineComment = 3,
            DocComment = 4,
            BlockComment = 5,
        }
    }
}
