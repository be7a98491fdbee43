using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace RenraNia.Writer
{
    /// <summary>
    /// A small JSON writer that appends to a StringBuilder: arrays, objects (named inside an
    /// object, unnamed inside an array or at the top) and string properties, with the commas
    /// between members and JSON string escaping.
    /// </summary>
    internal class MyJsonWriter
    {
        private readonly StringBuilder _Buffer;

        /// <summary>
        /// For each open array or object: whether a member has been written in it yet.
        /// </summary>
        private readonly Stack<bool> _HasMember = new Stack<bool>();

        public MyJsonWriter(StringBuilder buffer)
        {
            this._Buffer = buffer;
        }

        /// <summary>
        /// 开始一个数组
        /// </summary>
        public void WriteStartArray()
        {
            this.BeginMember(null);
            this._Buffer.Append('[');
            this._HasMember.Push(false);
        }

        /// <summary>
        /// 结束数组
        /// </summary>
        public void WriteEndArray()
        {
            this._HasMember.Pop();
            this._Buffer.Append(']');
        }

        /// <summary>
        /// 开始一个对象；name 为null时对象没有名称（数组中的项目）
        /// </summary>
        public void WriteStartObject(string name)
        {
            this.BeginMember(name);
            this._Buffer.Append('{');
            this._HasMember.Push(false);
        }

        /// <summary>
        /// 结束对象
        /// </summary>
        public void WriteEndObject()
        {
            this._HasMember.Pop();
            this._Buffer.Append('}');
        }

        /// <summary>
        /// 写一个字符串属性；值为null时写 null
        /// </summary>
        public void WriteKey(string name, string value)
        {
            this.BeginMember(name);
            if (value == null)
            {
                this._Buffer.Append(JsonConsts.NullText);
            }
            else
            {
                WriteString(this._Buffer, value);
            }
        }

        /// <summary>
        /// 写一个字符串属性（同 WriteKey）
        /// </summary>
        public void WriteProperty(string name, string value)
        {
            this.WriteKey(name, value);
        }

        private void BeginMember(string name)
        {
            if (this._HasMember.Count > 0)
            {
                if (this._HasMember.Peek())
                {
                    this._Buffer.Append(',');
                }
                else
                {
                    this._HasMember.Pop();
                    this._HasMember.Push(true);
                }
            }
            if (name != null)
            {
                WriteString(this._Buffer, name);
                this._Buffer.Append(':');
            }
        }

        /// <summary>
        /// 写JSON字符串：加引号，转义引号、反斜杠和控制字符
        /// </summary>
        private static void WriteString(StringBuilder buffer, string text)
        {
            buffer.Append('"');
            foreach (char c in text)
            {
                switch (c)
                {
                    case '"': buffer.Append("\\\""); break;
                    case '\\': buffer.Append("\\\\"); break;
                    case '\b': buffer.Append("\\b"); break;
                    case '\f': buffer.Append("\\f"); break;
                    case '\n': buffer.Append("\\n"); break;
                    case '\r': buffer.Append("\\r"); break;
                    case '\t': buffer.Append("\\t"); break;
                    default:
                        if (c < ' ')
                        {
                            buffer.Append("\\u");
                            buffer.Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            buffer.Append(c);
                        }
                        break;
                }
            }
            buffer.Append('"');
        }
    }
}
