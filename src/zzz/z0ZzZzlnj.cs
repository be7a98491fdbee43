using System;
using System.Collections.Generic;
using System.Text;

namespace zzz
{
    /// <summary>
    /// 字符串列表。A list of strings read from and written as one text joined by a separator.
    /// </summary>
    internal class z0ZzZzlnj : List<string>
    {
        private readonly char _separator = ',';
        private bool _distinct = false;

        /// <summary>
        /// 初始化对象
        /// </summary>
        public z0ZzZzlnj()
        {
        }

        /// <summary>
        /// Splits <paramref name="text"/> at <paramref name="separator"/>; items are trimmed and
        /// empty items dropped.
        /// </summary>
        public z0ZzZzlnj(string text, char separator)
        {
            this._separator = separator;
            if (!string.IsNullOrEmpty(text))
            {
                foreach (string item in text.Split(separator))
                {
                    if (item.Trim().Length > 0)
                    {
                        this.Add(item.Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Sets whether z0kdk skips an item already in the list.
        /// </summary>
        public void z0zfk(bool distinct)
        {
            this._distinct = distinct;
        }

        /// <summary>
        /// Whether the list holds <paramref name="item"/> (trimmed).
        /// </summary>
        public bool z0zfk(string item)
        {
            return item != null && this.Contains(item.Trim());
        }

        /// <summary>
        /// Adds an item (not when empty, nor twice when the list is distinct).
        /// </summary>
        public void z0kdk(string item)
        {
            if (string.IsNullOrEmpty(item) || (this._distinct && this.Contains(item)))
            {
                return;
            }
            this.Add(item);
        }

        /// <summary>
        /// The items joined by the separator.
        /// </summary>
        public override string ToString()
        {
            return string.Join(this._separator.ToString(), this.ToArray());
        }
    }
}
