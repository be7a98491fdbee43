/*
 * Keeps an ordered list of opaque colors. Add drops empty and fully transparent colors, forces any
 * partial alpha to 255, and while NoDuplicate is on it skips colors that IndexOf already finds.
 * IndexOf applies the same alpha rule and matches colors by ARGB value. GetOneBasedIndex and
 * GetColor number the entries from 1.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;

namespace zzz
{
    [System.Diagnostics.DebuggerTypeProxy( typeof( z0ZzZztuk ) )]
    [System.Diagnostics.DebuggerDisplay( "Count={Count}" )]
    [System.Runtime.InteropServices.ComVisible( false )]
    internal partial class ColorList
    {
        public void Add(System.Drawing.Color c)
        {
            if (c.IsEmpty)
            {
                return;
            }
            if (c.A == 0)
            {
                return;
            }
            if (c.A != 255)
            {
                // Only alpha is replaced, so (128, 10, 20, 30) is stored as (255, 10, 20, 30) and
                // later matches its opaque twin.
                c = System.Drawing.Color.FromArgb(255, c);
            }
            if (_noDuplicate)
            {
                // This checks only the entries stored now, so turning NoDuplicate on later does
                // not remove duplicates added while it was off.
                if (IndexOf(c) < 0)
                {
                    _items.Add(c);
                }
                return;
            }
            _items.Add(c);
        }

        public void Clear()
        {
            _items.Clear();
        }

        public System.Drawing.Color this[int index]
        {
            get
            {
                return (System.Drawing.Color)_items[index];
            }
        }

        public int IndexOf(System.Drawing.Color c)
        {
            if (c.A == 0)
            {
                return -1;
            }
            if (c.A != 255)
            {
                c = System.Drawing.Color.FromArgb(255, c);
            }
            for (int i = 0; i < _items.Count; i++)
            {
                // Packed ARGB integers are compared, so a named color and a plain ARGB color with
                // the same channels count as equal.
                if (((System.Drawing.Color)_items[i]).ToArgb() == c.ToArgb())
                {
                    return i;
                }
            }
            return -1;
        }

        private bool _noDuplicate = true;

        private readonly System.Collections.ArrayList _items = new System.Collections.ArrayList();

        public int Count
        {
            get
            {
                return _items.Count;
            }
        }

        public int GetOneBasedIndex(System.Drawing.Color c)
        {
            int index = this.IndexOf(c);
            // The -1 miss becomes 0, so 0 means absent and the first entry is 1.
            return index + 1;
        }

        public bool NoDuplicate
        {
            get
            {
                return this._noDuplicate;
            }
            set
            {
                this._noDuplicate = value;
            }
        }

        public System.Drawing.Color GetColor(int number, System.Drawing.Color defaultColor)
        {
            number--;
            // After the decrement, number 1 reads entry 0; 0, negatives and numbers past Count
            // return defaultColor.
            if (number >= 0 && number < _items.Count)
            {
                return (System.Drawing.Color)_items[number];
            }
            return defaultColor;
        }
    }
}
