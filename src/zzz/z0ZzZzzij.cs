using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    /// <summary>
    /// Reads the items of a "name:value;name:value" text, the counterpart of
    /// KeyValueTextBuilder: items are split at the separator (z0ZzZzmvg.z0zdk), name and value at
    /// the first assign char (z0ZzZzmvg.z0lrj); a value wrapped whole in double quotes is taken
    /// as it stands between them, separators and assign chars included. Names are trimmed; items
    /// with an empty name are skipped.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class z0ZzZzzij : IEnumerable<z0ZzZzloj>
    {
        private readonly List<z0ZzZzloj> _items = new List<z0ZzZzloj>();

        public z0ZzZzzij(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            char separator = z0ZzZzmvg.z0zdk;
            char assignChar = z0ZzZzmvg.z0lrj;
            int position = 0;
            while (position < text.Length)
            {
                int assign = -1;
                int end = position;
                while (end < text.Length && text[end] != separator)
                {
                    if (text[end] == assignChar)
                    {
                        assign = end;
                        end++;
                        // A quoted value runs to its closing quote.
                        if (end < text.Length && text[end] == '"')
                        {
                            int close = text.IndexOf('"', end + 1);
                            end = close < 0 ? text.Length : close + 1;
                        }
                        while (end < text.Length && text[end] != separator)
                        {
                            end++;
                        }
                        break;
                    }
                    end++;
                }
                string name;
                string value = null;
                if (assign >= 0)
                {
                    name = text.Substring(position, assign - position).Trim();
                    value = text.Substring(assign + 1, end - assign - 1);
                    if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
                    {
                        value = value.Substring(1, value.Length - 2);
                    }
                }
                else
                {
                    name = text.Substring(position, end - position).Trim();
                }
                if (name.Length > 0)
                {
                    this._items.Add(new z0ZzZzloj(name, value));
                }
                position = end + 1;
            }
        }

        public IEnumerator<z0ZzZzloj> GetEnumerator()
        {
            return this._items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this._items.GetEnumerator();
        }
    }
}
