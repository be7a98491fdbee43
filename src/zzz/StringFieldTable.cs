/*
 * Assigns unique C# field names to literal strings and emits code listing them. GetFieldName turns
 * a text into an identifier, adds the prefix, resolves clashes with a numeric suffix, and counts
 * each request; later calls with the same text return the same name. WriteCode then writes the
 * optional header, a count line, one line per entry sorted by text, an optional declarations block
 * and the optional footer. The table keeps its entries until Clear is called.
 */
namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;

    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class StringFieldTable
    {
        /// <summary>
        /// Keyed by the original text and sorted with the default string comparer, which sets the
        /// order WriteCode uses.
        /// </summary>
        private readonly SortedDictionary<string, Entry> items;
        public string CurrentName;
        public string Footer;
        public string Prefix;
        public string Header;

        /// <summary>
        /// Each character found in the helper's character set becomes '_', and every other
        /// character is kept, so the result has the same length as the input; null or empty input
        /// gives null.
        /// </summary>
        public static string ToIdentifier(string text)
        {
            if ((text == null) || (text.Length == 0))
            {
                return null;
            }
            StringBuilder builder = new StringBuilder();
            foreach (char ch in text)
            {
                if (z0ZzZzmgf.z0jak.IndexOf(ch) >= 0)
                {
                    builder.Append('_');
                }
                else
                {
                    builder.Append(ch);
                }
            }
            return builder.ToString();
        }

        public StringFieldTable()
        {
            this.Prefix = z0ZzZzkff.z0bsk;
            this.CurrentName = null;
            this.items = new SortedDictionary<string, Entry>();
            this.Header = null;
            this.Footer = null;
        }

        /// <summary>
        /// Scans every entry's generated name, so each check is linear in the table size; the
        /// dictionary key is the source text, not the name.
        /// </summary>
        private bool ContainsName(string name)
        {
            foreach (Entry item in this.items.Values)
            {
                if (item.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Null and empty text get fixed names from helpers and are not stored, so they are neither
        /// counted nor written by WriteCode.
        /// </summary>
        public string GetFieldName(string text)
        {
            if (text == null)
            {
                return z0ZzZztkf.z0aak;
            }
            if (text.Length == 0)
            {
                return z0ZzZzvgf.z0idk;
            }
            Entry entry = null;
            if (!this.items.TryGetValue(text, out entry))
            {
                entry = new Entry();
                entry.Value = text;
                string str = ToIdentifier(text);
                entry.SafeName = str;
                string name = this.Prefix + entry.SafeName;
                // On a clash the separator and digits 0 to 9 are tried in turn; for example, if
                // the prefixed name N and N plus separator plus 0 are taken, N plus separator plus
                // 1 is chosen, and SafeName gets the same suffix.
                if (this.ContainsName(name))
                {
                    for (int num = 0; num < 10; num++)
                    {
                        if (!this.ContainsName(name + z0ZzZzkff.z0bsk + num.ToString()))
                        {
                            name = name + z0ZzZzkff.z0bsk + num.ToString();
                            entry.SafeName = str + z0ZzZzkff.z0bsk + num.ToString();
                            break;
                        }
                    }
                }
                entry.Name = name;
                this.items[text] = entry;
            }
            // Counts every request, including the first, so an entry asked for three times ends
            // with RefCount 3.
            entry.RefCount++;
            return entry.Name;
        }

        /// <summary>
        /// Throws ArgumentNullException for a null builder; the indent is applied only to the
        /// per-entry lines, not to the header, count, declaration or footer lines.
        /// </summary>
        public void WriteCode(StringBuilder builder, string indent, bool writeDeclarations)
        {
            if (builder == null)
            {
                throw new ArgumentNullException(z0ZzZzwlf.z0odk);
            }
            if (this.Header != null)
            {
                builder.AppendLine(this.Header);
            }
            builder.AppendLine(z0ZzZzshf.z0ddk + this.items.Count.ToString() + z0ZzZzoff.z0bdk);
            using (SortedDictionary<string, Entry>.Enumerator enumerator2 = this.items.GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    KeyValuePair<string, Entry> pair2 = enumerator2.Current;
                    if ((indent != null) && (indent.Length > 0))
                    {
                        builder.Append(indent);
                    }
                    // Each line combines the generated name, the value written as a C# string
                    // literal, and the entry's reference count.
                    builder.AppendLine(z0ZzZzdlf.z0wsk + pair2.Value.Name + z0ZzZzmff.z0osk + RenraNia.Design.DesignUtils.StringToCSharpValueString(pair2.Value.Value) + z0ZzZzzzg.z0rsk + pair2.Value.RefCount.ToString());
                }
            }
            // The declarations block is a second pass over the same sorted entries, listing each
            // name twice inside fixed text and ending with a closing line.
            if (writeDeclarations)
            {
                builder.AppendLine(z0ZzZzklf.z0vdk + this.items.Count.ToString() + z0ZzZzkdf.z0ysk);
                using (SortedDictionary<string, Entry>.Enumerator enumerator = this.items.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        KeyValuePair<string, Entry> current = enumerator.Current;
                        builder.AppendLine(z0ZzZzrff.z0kdk + current.Value.Name + z0ZzZzigf.z0osk + current.Value.Name + z0ZzZzkdf.z0ysk);
                    }
                }
                builder.AppendLine(z0ZzZzckf.z0rdk);
            }
            if (this.Footer != null)
            {
                builder.AppendLine(this.Footer);
            }
        }

        /// <summary>
        /// Returns the dictionary's own value collection, so it reflects later additions and Clear.
        /// </summary>
        public ICollection<Entry> GetEntries()
        {
            return this.items.Values;
        }

        /// <summary>
        /// Removes the entries only; Prefix, Header, Footer and CurrentName keep their values.
        /// </summary>
        public void Clear()
        {
            this.items.Clear();
        }

        [SpecialName]
        public int GetCount()
        {
            return this.items.Count;
        }

        [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
        public class Entry
        {
            public string Name = null;
            public int RefCount = 0;
            public string SafeName = null;
            public string Value = null;
        }
    }
}
