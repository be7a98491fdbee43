using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    /// <summary>
    /// JSON 值。This class itself holds a scalar (string, number, true/false or null); the JSON
    /// object z0ZzZzuwk and the JSON array z0ZzZzewk derive from it. ToString gives a scalar's
    /// plain text (a string without quotes, a number as written) and an object's or array's JSON
    /// text.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class z0ZzZznwk
    {
        internal enum ValueKind
        {
            String,
            Number,
            Boolean,
            Null
        }

        private readonly ValueKind _Kind = ValueKind.Null;
        private readonly string _Text = null;

        /// <summary>
        /// 用于派生的对象和数组
        /// </summary>
        protected z0ZzZznwk()
        {
        }

        internal z0ZzZznwk(ValueKind kind, string text)
        {
            _Kind = kind;
            _Text = text;
        }

        /// <summary>
        /// 创建字符串值
        /// </summary>
        public static z0ZzZznwk z0udk(string text)
        {
            return text == null ? new z0ZzZznwk(ValueKind.Null, null) : new z0ZzZznwk(ValueKind.String, text);
        }

        /// <summary>
        /// 值的文本（null 为空文本）
        /// </summary>
        public override string ToString()
        {
            return _Text ?? string.Empty;
        }

        /// <summary>
        /// 以 JSON 格式输出
        /// </summary>
        internal void WriteJson(StringBuilder sb)
        {
            if (GetType() != typeof(z0ZzZznwk))
            {
                sb.Append(ToString());
                return;
            }
            switch (_Kind)
            {
                case ValueKind.String:
                    WriteString(sb, _Text);
                    break;
                case ValueKind.Number:
                case ValueKind.Boolean:
                    sb.Append(_Text);
                    break;
                default:
                    sb.Append("null");
                    break;
            }
        }

        /// <summary>
        /// 输出带引号和转义的 JSON 字符串
        /// </summary>
        internal static void WriteString(StringBuilder sb, string text)
        {
            sb.Append('"');
            foreach (char c in text)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < ' ')
                        {
                            sb.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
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
    }
}
