/*
 * Holds named string values plus four timestamps, where DateTime.MinValue means a timestamp is
 * unset. Text1, Text2, Text3 and IntValue read and write fixed keys of the shared dictionary, and
 * SetValue writes any key. Lines flattens the values and every set timestamp into one string each.
 * Clear restores the empty state that the constructor builds.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics;

namespace zzz
{
    [System.Serializable]
    [System.Diagnostics.DebuggerTypeProxy( typeof( z0ZzZztuk ) )]
    [System.Runtime.InteropServices.ComVisible( false )]
    internal class KeyValueInfo
    {
        #region intern变量

        private DateTime _time;

        private DateTime _startTime;

        private DateTime _endTime;

        private DateTime _expireTime;

        /// <summary>
        /// 内部字符串字典
        /// </summary>
        /// <remarks>
        /// 内部字符串字典
        /// </remarks>
        private StringDictionary _values;
        #endregion

        public System.DateTime ExpireTime
        {
            get
            {
                return this._expireTime;
            }
            set
            {
                this._expireTime = value;
            }
        }

        public System.DateTime StartTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }

        public System.DateTime EndTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
            }
        }

        public System.DateTime Time
        {
            get
            {
                return this._time;
            }
            set
            {
                this._time = value;
            }
        }

        /// <summary>
        /// The list is built fresh on each read. Dictionary entries follow the dictionary's
        /// enumeration order rather than insertion order, with keys in the lowercase form
        /// StringDictionary stores.
        /// </summary>
        internal string[] Lines
        {
            get
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                foreach (string key in _values.Keys)
                {
                    // Each entry is the key, then the text of z0ZzZzwxg.z0ysk, then the value; a
                    // null value adds nothing after that text.
                    list.Add(key + z0ZzZzwxg.z0ysk + _values[key]);
                }
                string format = z0ZzZzqlf.z0oak;
                // Timestamps follow in the fixed order Time, ExpireTime, StartTime, EndTime, each
                // with its own prefix constant and the one shared format. Any timestamp still at
                // MinValue is left out.
                if (Time != System.DateTime.MinValue)
                {
                    list.Add(z0ZzZzjff.z0lsk + Time.ToString(format));
                }
                if (ExpireTime != System.DateTime.MinValue)
                {
                    list.Add(z0ZzZzhhf.z0odk + ExpireTime.ToString(format));
                }
                if (StartTime != System.DateTime.MinValue)
                {
                    list.Add(z0ZzZzxhf.z0msk + StartTime.ToString(format));
                }
                if (EndTime != System.DateTime.MinValue)
                {
                    list.Add(z0ZzZzzgf.z0wdk + EndTime.ToString(format));
                }
                // The array gets the element type returned by z0ZzZzsxg.z0zfk, and the cast to
                // string[] succeeds only when that type is string.
                return (string[])list.ToArray(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xrj));
            }
        }

        public void Clear()
        {
            _values.Clear();
            _time = System.DateTime.MinValue;
            _expireTime = System.DateTime.MinValue;
            _startTime = System.DateTime.MinValue;
            _endTime = System.DateTime.MinValue;
        }

        public string Text1
        {
            get
            {
                // The StringDictionary indexer returns null for a missing key, so an unset Text1
                // reads as null.
                return this._values[z0ZzZzcff.z0zdk];
            }
            set
            {
                this._values[z0ZzZzcff.z0zdk] = value;
            }
        }

        public string Text2
        {
            get
            {
                return this._values[z0ZzZzbzg.z0ydk];
            }
            set
            {
                this._values[z0ZzZzbzg.z0ydk] = value;
            }
        }

        public int IntValue
        {
            get
            {
                // A missing key and text that int.TryParse rejects both give 0, so a 0 does not
                // show whether a value was stored.
                if (this._values.ContainsKey(z0ZzZzfkf.z0adk))
                {
                    string text = System.Convert.ToString(this._values[z0ZzZzfkf.z0adk]);
                    int result = 0;
                    if (int.TryParse(text, out result))
                    {
                        return result;
                    }
                }
                return 0;
            }
            set
            {
                this._values[z0ZzZzfkf.z0adk] = value.ToString();
            }
        }

        public string Text3
        {
            get
            {
                return this._values[z0ZzZztkf.z0mak];
            }
            set
            {
                this._values[z0ZzZztkf.z0mak] = value;
            }
        }

        public void SetValue(string innerKey , string innerText)
        {
            // This writes into the same dictionary the typed properties use, so a key equal to one
            // of their constants replaces their value.
            this._values[innerKey] = innerText;
        }

        public KeyValueInfo()
        {
            this._values = new System.Collections.Specialized.StringDictionary();
            this._time = System.DateTime.MinValue;
            this._expireTime = System.DateTime.MinValue;
            this._startTime = System.DateTime.MinValue;
            this._endTime = System.DateTime.MinValue;
        }
    }
}
