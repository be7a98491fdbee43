/*
 * Accumulates named timing spans. Start and End look up or create a per-name entry under a lock on
 * the dictionary, then start or stop that entry's stopwatch, while a shared stopwatch and counter
 * track totals across all names. Start counts the span and End only stops the watches, so calls
 * are expected in Start/End pairs per name. The ToStringSortBy methods copy the entries under the
 * same lock and format one row per name, sorted ascending by the chosen key. Clear drops all
 * entries and resets the totals, and Enabled set to false turns Start, End and reporting into
 * no-ops.
 */
namespace RenraNia.Common
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using zzz;

    [ComVisible(false)]
    public class TickSpanTable
    {
        /// <summary>
        /// Number of enabled Start calls across all names since construction or the last Clear.
        /// </summary>
        private int _TotalStartCount = 0;
        /// <summary>
        /// Started by each Start and stopped by each End of any name, so overlapping spans of
        /// different names are timed once, and the total pauses at the first End even if other
        /// spans are still running.
        /// </summary>
        private Stopwatch _Total = new Stopwatch();
        private volatile Dictionary<string, TickSpanItem> _Items = new Dictionary<string, TickSpanItem>();
        private bool _Enabled = true;
        /// <summary>
        /// Shared table for process-wide use; the public constructor still allows separate tables.
        /// </summary>
        public static readonly TickSpanTable Instance = new TickSpanTable();

        public TickSpanTable()
        {
        }

        /// <summary>
        /// Returns the entry for a name, creating and storing it on first use; the lock on the
        /// dictionary makes concurrent first calls for one name share a single entry.
        /// </summary>
        private TickSpanItem GetItem(string name)
        {
            Monitor.Enter(this._Items);
            try
            {
                TickSpanItem item;
                if (this._Items.TryGetValue(name, out item))
                {
                    return item;
                }
                item = new TickSpanItem();
                item.Name = name;
                this._Items[name] = item;
                return item;
            }
            finally
            {
                Monitor.Exit(this._Items);
            }
        }

        public void Start(string strName)
        {
            if (!this._Enabled)
            {
                return;
            }
            if (strName == null || strName.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzjff.z0wsk);
            }
            // An End for a name that was never started still creates an entry, with Count zero.
            TickSpanItem item = this.GetItem(strName);
            item.Watch.Start();
            // Count grows once per Start, so it is the divisor for the average in the report.
            item.Count++;
            this._TotalStartCount++;
            this._Total.Start();
        }

        public void End(string strName)
        {
            if (!this._Enabled)
            {
                return;
            }
            if (strName == null || strName.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzjff.z0wsk);
            }
            TickSpanItem item = this.GetItem(strName);
            item.Watch.Stop();
            this._Total.Stop();
        }

        /// <summary>
        /// Works even while disabled; entries for spans still running are dropped along with the
        /// rest.
        /// </summary>
        public void Clear()
        {
            this._Total.Reset();
            this._TotalStartCount = 0;
            Monitor.Enter(this._Items);
            try
            {
                this._Items.Clear();
            }
            finally
            {
                Monitor.Exit(this._Items);
            }
        }

        /// <summary>
        /// Returns an empty string when disabled but null when no entries exist, so callers must
        /// handle both results.
        /// </summary>
        private string InnerToString(int sortType)
        {
            if (!this._Enabled)
            {
                return string.Empty;
            }
            List<TickSpanItem> list;
            List<string> names;
            // Values and keys are copied under the lock so that sorting and formatting run without
            // holding it while other threads keep timing.
            Monitor.Enter(this._Items);
            try
            {
                if (this._Items.Count == 0)
                {
                    return null;
                }
                list = new List<TickSpanItem>(this._Items.Values);
                names = new List<string>(this._Items.Keys);
            }
            finally
            {
                Monitor.Exit(this._Items);
            }
            // Type 0 sorts by name, 1 by total milliseconds, 2 by average per span, and any other
            // value by count, all ascending.
            if (sortType == 0)
            {
                list.Sort((x, y) => string.Compare(x.Name, y.Name));
            }
            else if (sortType == 1)
            {
                list.Sort((x, y) => x.Milliseconds - y.Milliseconds);
            }
            else if (sortType == 2)
            {
                // Example: 300 ms over 3 spans (average 100) sorts after 250 ms over 5 spans
                // (average 50).
                list.Sort((x, y) =>
                {
                    double num = x.Milliseconds / ((double) x.Count);
                    double num2 = y.Milliseconds / ((double) y.Count);
                    if (num > num2)
                    {
                        return 1;
                    }
                    if (num == num2)
                    {
                        return 0;
                    }
                    return -1;
                });
            }
            else
            {
                list.Sort((x, y) => x.Count - y.Count);
            }
            // Each row is padded by this width minus the same helper's value for that row's name.
            int nameWidth = z0ZzZzkbj.z0hdk(names) + 2;
            StringBuilder builder = new StringBuilder();
            // A header row carries the total start count and total milliseconds, followed by one
            // row per entry with its count, milliseconds and average.
            builder.AppendLine(z0ZzZzfhf.z0osk + this.TotalStartCount.ToString() + z0ZzZzzhf.z0wsk + this.TotalMillisenconds.ToString());
            foreach (TickSpanItem current in list)
            {
                builder.Append(current.Name);
                builder.Append(' ', nameWidth - z0ZzZzkbj.z0hdk(current.Name));
                builder.AppendLine(z0ZzZzbxg.z0isk + current.Count.ToString() + z0ZzZzagf.z0gsk + current.Milliseconds.ToString() + z0ZzZzykf.z0iak + current.Average.ToString(z0ZzZzpgf.z0idk));
            }
            return builder.ToString();
        }

        public string ToStringSortByName()
        {
            return this.InnerToString(0);
        }

        public string ToStringSortByTickSpan()
        {
            return this.InnerToString(1);
        }

        public string ToStringSortByAvg()
        {
            return this.InnerToString(2);
        }

        public string ToStringSortByCount()
        {
            return this.InnerToString(3);
        }

        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                this._Enabled = value;
            }
        }

        public int TotalMillisenconds
        {
            get
            {
                // The unchecked cast to int wraps once the total passes int.MaxValue milliseconds.
                return (int) this._Total.ElapsedMilliseconds;
            }
        }

        public int TotalStartCount
        {
            get
            {
                return this._TotalStartCount;
            }
        }

        private class TickSpanItem
        {
            public readonly Stopwatch Watch = new Stopwatch();
            public int Count = 0;
            public string Name = null;

            public int Milliseconds
            {
                get
                {
                    return (int) this.Watch.ElapsedMilliseconds;
                }
            }

            public float Average
            {
                get
                {
                    // For an entry that was only ended, both values are zero and the float
                    // division gives NaN rather than throwing.
                    return (Watch.ElapsedMilliseconds / ((float) this.Count));
                }
            }
        }
    }
}
