using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 值的类型
    /// </summary>
    internal enum DocumentValueType
    {
        /// <summary>
        /// 空值
        /// </summary>
        Null,
        /// <summary>
        /// 字符串
        /// </summary>
        String,
        /// <summary>
        /// 数字
        /// </summary>
        Number,
        /// <summary>
        /// 布尔值
        /// </summary>
        Boolean,
        /// <summary>
        /// 名称-值列表(对象)
        /// </summary>
        List,
        /// <summary>
        /// 数组
        /// </summary>
        Array
    }

    /// <summary>
    /// One value of a posted value tree: a scalar here, a named list in DocumentValueList, an array
    /// in DocumentValueArray. The tree is read from JSON text by Parse.
    /// </summary>
    internal class DocumentValue
    {
        private readonly DocumentValueType _ValueType;
        private readonly string _Text;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="valueType">类型</param>
        /// <param name="text">文本</param>
        public DocumentValue(DocumentValueType valueType, string text)
        {
            _ValueType = valueType;
            _Text = text;
        }

        /// <summary>
        /// 值的类型
        /// </summary>
        public DocumentValueType ValueType
        {
            get { return _ValueType; }
        }

        /// <summary>
        /// The text of a scalar (a string without quotes, a number as written, true or false);
        /// lists and arrays give their JSON text.
        /// </summary>
        public override string ToString()
        {
            if (_ValueType == DocumentValueType.List || _ValueType == DocumentValueType.Array)
            {
                StringBuilder sb = new StringBuilder();
                WriteJson(sb);
                return sb.ToString();
            }
            return _Text ?? string.Empty;
        }

        /// <summary>
        /// 输出JSON文本
        /// </summary>
        internal virtual void WriteJson(StringBuilder sb)
        {
            switch (_ValueType)
            {
                case DocumentValueType.Null:
                    sb.Append("null");
                    break;
                case DocumentValueType.String:
                    WriteString(sb, _Text);
                    break;
                default:
                    sb.Append(_Text);
                    break;
            }
        }

        internal static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s ?? string.Empty)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                        {
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            sb.Append('"');
        }

        /// <summary>
        /// 解析JSON文本
        /// </summary>
        /// <param name="json">JSON文本</param>
        /// <returns>值，空文本返回空</returns>
        public static DocumentValue Parse(string json)
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            int pos = 0;
            DocumentValue v = ParseValue(json, ref pos);
            SkipSpace(json, ref pos);
            if (pos != json.Length)
            {
                throw new FormatException("JSON: unexpected text at " + pos.ToString());
            }
            return v;
        }

        private static void SkipSpace(string s, ref int pos)
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos]))
            {
                pos++;
            }
        }

        private static void Expect(string s, ref int pos, char c)
        {
            SkipSpace(s, ref pos);
            if (pos >= s.Length || s[pos] != c)
            {
                throw new FormatException("JSON: '" + c + "' expected at " + pos.ToString());
            }
            pos++;
        }

        private static DocumentValue ParseValue(string s, ref int pos)
        {
            SkipSpace(s, ref pos);
            if (pos >= s.Length)
            {
                throw new FormatException("JSON: value expected");
            }
            char c = s[pos];
            if (c == '{')
            {
                pos++;
                DocumentValueList list = new DocumentValueList();
                SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == '}')
                {
                    pos++;
                    return list;
                }
                while (true)
                {
                    SkipSpace(s, ref pos);
                    string name = ParseString(s, ref pos);
                    Expect(s, ref pos, ':');
                    list.Add(name, ParseValue(s, ref pos));
                    SkipSpace(s, ref pos);
                    if (pos < s.Length && s[pos] == ',')
                    {
                        pos++;
                        continue;
                    }
                    Expect(s, ref pos, '}');
                    return list;
                }
            }
            if (c == '[')
            {
                pos++;
                DocumentValueArray array = new DocumentValueArray();
                SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == ']')
                {
                    pos++;
                    return array;
                }
                while (true)
                {
                    array.Add(ParseValue(s, ref pos));
                    SkipSpace(s, ref pos);
                    if (pos < s.Length && s[pos] == ',')
                    {
                        pos++;
                        continue;
                    }
                    Expect(s, ref pos, ']');
                    return array;
                }
            }
            if (c == '"')
            {
                return new DocumentValue(DocumentValueType.String, ParseString(s, ref pos));
            }
            int start = pos;
            while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '-' || s[pos] == '+' || s[pos] == '.'))
            {
                pos++;
            }
            string word = s.Substring(start, pos - start);
            if (word == "null")
            {
                return new DocumentValue(DocumentValueType.Null, null);
            }
            if (word == "true" || word == "false")
            {
                return new DocumentValue(DocumentValueType.Boolean, word);
            }
            double d;
            if (word.Length > 0 && double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                return new DocumentValue(DocumentValueType.Number, word);
            }
            throw new FormatException("JSON: bad value at " + start.ToString());
        }

        private static string ParseString(string s, ref int pos)
        {
            SkipSpace(s, ref pos);
            if (pos >= s.Length || s[pos] != '"')
            {
                throw new FormatException("JSON: string expected at " + pos.ToString());
            }
            pos++;
            StringBuilder sb = new StringBuilder();
            while (pos < s.Length)
            {
                char c = s[pos++];
                if (c == '"')
                {
                    return sb.ToString();
                }
                if (c == '\\' && pos < s.Length)
                {
                    char e = s[pos++];
                    switch (e)
                    {
                        case 'n': sb.Append('\n'); break;
                        case 'r': sb.Append('\r'); break;
                        case 't': sb.Append('\t'); break;
                        case 'b': sb.Append('\b'); break;
                        case 'f': sb.Append('\f'); break;
                        case 'u':
                            sb.Append((char)Convert.ToInt32(s.Substring(pos, 4), 16));
                            pos += 4;
                            break;
                        default: sb.Append(e); break;
                    }
                }
                else
                {
                    sb.Append(c);
                }
            }
            throw new FormatException("JSON: unterminated string");
        }
    }

    /// <summary>
    /// 名称-值列表(JSON对象)；按名称取值，没有该名称时为空
    /// </summary>
    internal class DocumentValueList : DocumentValue
    {
        private readonly List<KeyValuePair<string, DocumentValue>> _Items = new List<KeyValuePair<string, DocumentValue>>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public DocumentValueList()
            : base(DocumentValueType.List, null)
        {
        }

        /// <summary>
        /// 值的数量
        /// </summary>
        public int Count
        {
            get { return _Items.Count; }
        }

        /// <summary>
        /// 添加一个值；名称已存在时替换原来的值
        /// </summary>
        public void Add(string name, DocumentValue value)
        {
            for (int i = 0; i < _Items.Count; i++)
            {
                if (_Items[i].Key == name)
                {
                    _Items[i] = new KeyValuePair<string, DocumentValue>(name, value);
                    return;
                }
            }
            _Items.Add(new KeyValuePair<string, DocumentValue>(name, value));
        }

        /// <summary>
        /// 按名称取值，名称区分大小写；没有该名称或值为JSON的null时返回空
        /// </summary>
        public DocumentValue this[string name]
        {
            get
            {
                foreach (KeyValuePair<string, DocumentValue> item in _Items)
                {
                    if (item.Key == name)
                    {
                        return item.Value == null || item.Value.ValueType == DocumentValueType.Null ? null : item.Value;
                    }
                }
                return null;
            }
        }

        internal override void WriteJson(StringBuilder sb)
        {
            sb.Append('{');
            for (int i = 0; i < _Items.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(',');
                }
                WriteString(sb, _Items[i].Key);
                sb.Append(':');
                if (_Items[i].Value == null)
                {
                    sb.Append("null");
                }
                else
                {
                    _Items[i].Value.WriteJson(sb);
                }
            }
            sb.Append('}');
        }
    }

    /// <summary>
    /// 值的数组(JSON数组)
    /// </summary>
    internal class DocumentValueArray : DocumentValue
    {
        private readonly List<DocumentValue> _Items = new List<DocumentValue>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public DocumentValueArray()
            : base(DocumentValueType.Array, null)
        {
        }

        /// <summary>
        /// 元素的数量
        /// </summary>
        public int Count
        {
            get { return _Items.Count; }
        }

        /// <summary>
        /// 按序号取元素
        /// </summary>
        public DocumentValue this[int index]
        {
            get { return _Items[index]; }
        }

        /// <summary>
        /// 添加元素
        /// </summary>
        public void Add(DocumentValue value)
        {
            _Items.Add(value);
        }

        internal override void WriteJson(StringBuilder sb)
        {
            sb.Append('[');
            for (int i = 0; i < _Items.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(',');
                }
                if (_Items[i] == null)
                {
                    sb.Append("null");
                }
                else
                {
                    _Items[i].WriteJson(sb);
                }
            }
            sb.Append(']');
        }
    }
}
