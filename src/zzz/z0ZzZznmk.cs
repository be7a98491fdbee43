/*
 * Converts the token at the reader's current position into typed values, on top of the JSON reader
 * in z0ZzZzhsk. Each scalar getter checks the token kind from base.z0idk(), then casts or parses
 * base.z0cdk(). For other kinds it returns a fixed default: 0, null, '\0', DateTime.MinValue or
 * the caller's fallback. The scalar getters do not move the reader, so a caller first advances
 * onto the value with base.z0cfk(). The array readers, ReadCharElements, z0ddk and the skip
 * routine z0kdk advance by themselves. Strings read through z0wdk and the string-list reader share
 * _stringTable until ClearStringTable discards it. The encodings mirror z0ZzZzbmk: Base64 for
 * bytes, XmlConvert for booleans, and the same helper classes for dates and colours.
 */
namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Xml;
    using RenraNia.Writer.Dom;

    internal class z0ZzZznmk : z0ZzZzhsk
    {
        /// <summary>
        /// Cleared and then set to null by ClearStringTable.
        /// </summary>
        private Dictionary<string, string> _stringTable = new Dictionary<string, string>();

        /// <summary>
        /// Repeated strings read through z0wdk and z0ldk(list) are pooled here, so
        /// equal text shares one instance; key and value are the same string.
        /// </summary>
        public z0ZzZznmk(TextReader tr) : base(tr)
        {
        }

        public long ReadInt64Value()
        {
            long num;
            // Integer tokens arrive boxed as long, so they unbox directly. A string such as "42"
            // is parsed with long.Parse, while a null or empty string or any other token gives 0.
            if (base.z0idk() == z0ZzZzfsk.Integer)
            {
                num = (long) base.z0cdk();
            }
            else if (base.z0idk() == z0ZzZzfsk.String)
            {
                string s = (string) base.z0cdk();
                if ((s != null) && (s.Length > 0))
                {
                    num = long.Parse(s);
                }
                else
                {
                    num = 0L;
                }
            }
            else
            {
                num = 0L;
            }
            return num;
        }

        public DateTime z0jdk()
        {
            DateTime minValue;
            if (base.z0idk() != z0ZzZzfsk.String)
            {
                if (base.z0idk() == z0ZzZzfsk.Date)
                {
                    minValue = (DateTime) base.z0cdk();
                }
                else
                {
                    minValue = DateTime.MinValue;
                }
            }
            else
            {
                string s = (string) base.z0cdk();
                if (s == null)
                {
                    return DateTime.MinValue;
                }
                // Strings of exactly 0x13 characters go to z0ZzZzeoj.z0zfk, the helper class the
                // writer also formats dates with, with DateTime.MinValue as the fallback. Any
                // other length is handed to DateTime.Parse.
                if (s.Length != 0x13)
                {
                    minValue = DateTime.Parse(s);
                }
                else
                {
                    minValue = z0ZzZzeoj.z0zfk(s, DateTime.MinValue);
                }
            }
            return minValue;
        }

        /// <summary>
        /// Skips the value of a property: from its name (it moves once onto the value, so a scalar
        /// value is consumed by that single step) or from the value when the caller is already on it.
        /// </summary>
        public void z0kdk(object owner, string tagName)
        {
            // On a property name, one advance reaches the value; if the stream ends there, there
            // is nothing left to skip.
            if (base.z0idk() == z0ZzZzfsk.PropertyName && !base.z0cfk())
            {
                return;
            }
            z0ZzZzfsk tf = base.z0idk();
            // Standing on a scalar value already counts as consuming it, so only containers need
            // the depth walk.
            if ((tf != z0ZzZzfsk.StartObject) && (tf != z0ZzZzfsk.StartArray) && (tf != z0ZzZzfsk.StartConstructor))
            {
                return;
            }
            // Depth counts open containers, and the loop stops on the end token that closes the
            // starting one, leaving the reader there. Example: for [ {} 1 ] the depth goes 1, 2,
            // 1, then 0 at the final EndArray.
            int num = 1;
            while (base.z0cfk())
            {
                tf = base.z0idk();
                if ((tf == z0ZzZzfsk.StartObject) || (tf == z0ZzZzfsk.StartArray) || (tf == z0ZzZzfsk.StartConstructor))
                {
                    num++;
                }
                else if ((tf == z0ZzZzfsk.EndObject) || (tf == z0ZzZzfsk.EndArray) || (tf == z0ZzZzfsk.EndConstructor))
                {
                    num--;
                }
                if (num == 0)
                {
                    break;
                }
            }
        }

        public void ClearStringTable()
        {
            // The table is dropped, not just emptied. z0wdk and the string-list z0ldk use it
            // without a null check, so they must not run after this call. A second call does
            // nothing.
            if (this._stringTable != null)
            {
                this._stringTable.Clear();
                this._stringTable = null;
            }
        }

        public int z0gdk()
        {
            int num;
            if (base.z0idk() == z0ZzZzfsk.Integer)
            {
                num = (int) ((long) base.z0cdk());
            }
            else if (base.z0idk() == z0ZzZzfsk.String)
            {
                string s = (string) base.z0cdk();
                if ((s != null) && (s.Length > 0))
                {
                    num = int.Parse(s);
                }
                else
                {
                    num = 0;
                }
            }
            else
            {
                num = 0;
            }
            return num;
        }

        public IList<byte[]> z0zfk(IList<byte[]> p0)
        {
            // Each step advances with base.z0bfk and reads one array item until EndArray. An empty
            // string and a Null token both add a null entry, and other strings are Base64-decoded.
            // A null string value or any other token type adds nothing.
            while (base.z0bfk())
            {
                z0ZzZzfsk tf = base.z0idk();
                if (tf == z0ZzZzfsk.String)
                {
                    string s = (string) base.z0cdk();
                    if (s != null)
                    {
                        if (s.Length == 0)
                        {
                            p0.Add(null);
                        }
                        else
                        {
                            byte[] buffer = Convert.FromBase64String(s);
                            p0.Add(buffer);
                        }
                    }
                }
                else if (tf == z0ZzZzfsk.Null)
                {
                    p0.Add(null);
                }
                else if (tf == z0ZzZzfsk.EndArray)
                {
                    break;
                }
            }
            return p0;
        }

        public Color z0kdk(Color p0)
        {
            if (base.z0idk() == z0ZzZzfsk.String)
            {
                string text = (string) base.z0cdk();
                if ((text != null) && (text.Length > 0))
                {
                    return z0ZzZzxbj.z0zfk(text, p0);
                }
                return p0;
            }
            return p0;
        }

        public char z0fdk()
        {
            char ch;
            // An Integer token is taken as a character code, so 65 gives 'A'. A string yields its
            // first character, so "xyz" gives 'x', and anything else gives '\0'.
            if (base.z0idk() == z0ZzZzfsk.Integer)
            {
                ch = (char) ((long) base.z0cdk());
            }
            else if (base.z0idk() == z0ZzZzfsk.String)
            {
                string s = (string) base.z0cdk();
                if ((s != null) && (s.Length > 0))
                {
                    ch = s[0];
                }
                else
                {
                    ch = '\0';
                }
            }
            else
            {
                ch = '\0';
            }
            return ch;
        }

        public void ReadCharElements(XTextElementList p0)
        {
            // Defaults used when a property is absent: tag -1, no text and count 0.
            int tag = -1;
            string str = null;
            int count = 0;
            // The loop advances before looking, so the reader should stand just before the
            // object's first property. It reads property names until the EndObject of that object,
            // and it skips unknown properties with z0kdk so that nested values cannot end the loop
            // early.
            while (base.z0cfk())
            {
                z0ZzZzfsk type = base.z0idk();
                if (type == z0ZzZzfsk.PropertyName)
                {
                    string name = (string) base.z0cdk();
                    if (name == z0ZzZzvmk.z0agj)
                    {
                        if (base.z0cfk())
                        {
                            tag = this.z0gdk();
                        }
                    }
                    else if (name == z0ZzZzvmk.z0iok)
                    {
                        if (base.z0cfk())
                        {
                            count = this.z0gdk();
                        }
                    }
                    else if (name == z0ZzZzvmk.z0xsk)
                    {
                        if (base.z0cfk())
                        {
                            str = this.z0wdk();
                        }
                    }
                    else
                    {
                        this.z0kdk(null, name);
                    }
                }
                else if (type == z0ZzZzfsk.EndObject)
                {
                    break;
                }
            }
            // A positive count wins over any text: count 3 adds three space elements through Add,
            // each carrying tag. Otherwise each character of the text is added through AddRaw, and
            // nothing is added when both are missing.
            if (count > 0)
            {
                for (int i = count; i > 0; i--)
                {
                    p0.Add(new XTextCharElement(' ', tag));
                }
            }
            else
            {
                bool flag = (str != null) && (str.Length > 0);
                if (flag)
                {
                    int length = str.Length;
                    for (int j = 0; j < length; j++)
                    {
                        p0.AddRaw(new XTextCharElement(str[j], tag));
                    }
                }
            }
        }

        public string z0ddk()
        {
            // Token budget: num-- < 0 first becomes true on the seventh advanced token, so the
            // property must appear within the first six. Tokens read here stay consumed whether or
            // not it is found.
            int num = 5;
            while (base.z0cfk())
            {
                if (num-- < 0)
                {
                    return null;
                }
                if (base.z0idk() == z0ZzZzfsk.PropertyName)
                {
                    // When the name matches, one more advance must land on a String: a z0uak
                    // property with value "x" returns "x", and any other value type returns null.
                    // The writer's z0hdk(string) emits this property.
                    if ((string) base.z0cdk() == z0ZzZzelf.z0uak)
                    {
                        if (base.z0cfk() && (base.z0idk() == z0ZzZzfsk.String))
                        {
                            return (string) base.z0cdk();
                        }
                        return null;
                    }
                }
                else if (base.z0idk() == z0ZzZzfsk.EndObject)
                {
                    return null;
                }
            }
            return null;
        }

        public int z0kdk(string[] p0)
        {
            if (base.z0idk() == z0ZzZzfsk.String)
            {
                string s = (string) base.z0cdk();
                if ((s != null) && (s.Length > 0))
                {
                    // Names are searched from the last index down, so a duplicate name resolves to
                    // its highest index. Example: with {"A","B"}, "B" returns 1.
                    int num2 = p0.Length - 1;
                    while (num2 >= 0)
                    {
                        if (p0[num2] == s)
                        {
                            return num2;
                        }
                        num2--;
                    }
                    // Unmatched text counts as a number only if it starts with a digit. "7"
                    // returns 7 as is, without a check against p0's length, while "-1" and "x"
                    // both return 0.
                    bool p = (s[0] >= '0') && (s[0] <= '9');
                    int num;
                    if (p && int.TryParse(s, out num))
                    {
                        return num;
                    }
                }
                return 0;
            }
            if (base.z0idk() == z0ZzZzfsk.Integer)
            {
                return (int) ((long) base.z0cdk());
            }
            return 0;
        }

        public double z0sdk_jiejie20250110151206()
        {
            // Forwards to the method below with no change.
            return this.z0sdk_caldavel20250110151206();
        }

        public double z0sdk_caldavel20250110151206()
        {
            // Integer arrives as long and Float as double. Strings use double.Parse with the
            // current culture, and a null or empty string or any other token gives 0.0.
            if (base.z0idk() == z0ZzZzfsk.Integer)
            {
                return (long)base.z0cdk();
            }
            if (base.z0idk() == z0ZzZzfsk.Float)
            {
                return (double) base.z0cdk();
            }
            if (base.z0idk() == z0ZzZzfsk.String)
            {
                string s = (string) base.z0cdk();
                if ((s != null) && (s.Length > 0))
                {
                    return double.Parse(s);
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Unlike z0wdk, this does not pool the string, and it returns null for every
        /// non-string token.
        /// </summary>
        public string z0adk()
        {
            if (base.z0idk() == z0ZzZzfsk.String)
            {
                return (string) base.z0cdk();
            }
            return null;
        }

        public IList<string> z0ldk(IList<string> p0)
        {
            // Advances with base.z0bfk once per array item and stops after consuming EndArray;
            // tokens other than String, Null and EndArray are ignored.
            while (base.z0bfk())
            {
                z0ZzZzfsk tf = base.z0idk();
                if (tf == z0ZzZzfsk.String)
                {
                    string s = (string) base.z0cdk();
                    // A null string value is skipped and adds no entry, unlike a Null token, which
                    // adds null. Empty strings bypass the table and add string.Empty.
                    if (s == null)
                    {
                        continue;
                    }
                    if (s.Length == 0)
                    {
                        p0.Add(string.Empty);
                        continue;
                    }
                    string text;
                    if (this._stringTable.TryGetValue(s, out text))
                    {
                        p0.Add(text);
                    }
                    else
                    {
                        this._stringTable[s] = s;
                        p0.Add(s);
                    }
                }
                else if (tf == z0ZzZzfsk.Null)
                {
                    p0.Add(null);
                }
                else if (tf == z0ZzZzfsk.EndArray)
                {
                    break;
                }
            }
            return p0;
        }

        public float z0qdk()
        {
            float num;
            // Integer is converted from long and Float is narrowed from double. Strings go through
            // float.Parse, and a null or empty string or any other token gives 0.
            if (base.z0idk() == z0ZzZzfsk.Integer)
            {
                num = (long)base.z0cdk();
            }
            else if (base.z0idk() == z0ZzZzfsk.Float)
            {
                num = (float) ((double) base.z0cdk());
            }
            else if (base.z0idk() == z0ZzZzfsk.String)
            {
                string s = (string) base.z0cdk();
                if ((s != null) && (s.Length > 0))
                {
                    num = float.Parse(s);
                }
                else
                {
                    num = 0f;
                }
            }
            else
            {
                num = 0f;
            }
            return num;
        }

        public string z0wdk()
        {
            string s;
            if (base.z0idk() == z0ZzZzfsk.String)
            {
                s = (string) base.z0cdk();
                if (s == null)
                {
                    return null;
                }
                // Empty strings bypass the table. A new text becomes its own pooled entry, so
                // repeated reads of equal text return the first instance.
                if (s.Length == 0)
                {
                    return string.Empty;
                }
                string text;
                if (!this._stringTable.TryGetValue(s, out text))
                {
                    this._stringTable[s] = s;
                    return s;
                }
                return text;
            }
            if (base.z0idk() == z0ZzZzfsk.Null)
            {
                return null;
            }
            // Any other token is turned into text with Convert.ToString, so an Integer 42 comes
            // back as "42".
            return Convert.ToString(base.z0cdk());
        }

        public bool z0edk()
        {
            bool flag;
            // Boolean tokens unbox directly. A string goes through XmlConvert.ToBoolean, the
            // counterpart of the writer's XmlConvert.ToString, so "true" and "1" both give true.
            if (base.z0idk() == z0ZzZzfsk.Boolean)
            {
                flag = (bool) base.z0cdk();
            }
            else if (base.z0idk() == z0ZzZzfsk.String)
            {
                string s = (string) base.z0cdk();
                flag = XmlConvert.ToBoolean(s);
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        public byte[] z0rdk()
        {
            byte[] buffer = null;
            // Only a non-empty String is Base64-decoded; empty text, null and other tokens all
            // return null.
            if (base.z0idk() == z0ZzZzfsk.String)
            {
                string s = (string) base.z0cdk();
                if ((s != null) && (s.Length > 0))
                {
                    buffer = Convert.FromBase64String(s);
                }
            }
            return buffer;
        }
    }
}
