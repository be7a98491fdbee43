using System;
using System.IO;
using System.Text;

namespace RenraNia.RTF
{
    /// <summary>
    /// RTF标记的类型
    /// </summary>
    public enum RtfTokenType
    {
        None,
        GroupStart,
        GroupEnd,
        /// <summary>
        /// 控制字，例如 \par、\fs24
        /// </summary>
        Keyword,
        /// <summary>
        /// 控制符号，例如 \~、\*、\'hh（此时参数为该字节）
        /// </summary>
        Control,
        Text,
        Eof
    }

    /// <summary>
    /// 逐个读取RTF标记
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RtfReader
    {
        private readonly TextReader reader;

        public RtfReader(TextReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            this.reader = reader;
        }

        private RtfTokenType _TokenType = RtfTokenType.None;
        /// <summary>
        /// 当前标记的类型
        /// </summary>
        public RtfTokenType TokenType
        {
            get { return _TokenType; }
        }

        private string _Keyword = null;
        /// <summary>
        /// 控制字或控制符号的名称；文本标记时为文本
        /// </summary>
        public string Keyword
        {
            get { return _Keyword; }
        }

        private bool _HasParameter = false;
        public bool HasParameter
        {
            get { return _HasParameter; }
        }

        private int _Parameter = 0;
        public int Parameter
        {
            get { return _Parameter; }
        }

        /// <summary>
        /// 读取下一个标记，到达末尾时返回false
        /// </summary>
        public bool ReadToken()
        {
            _Keyword = null;
            _HasParameter = false;
            _Parameter = 0;
            int c = reader.Peek();
            // Line ends between tokens carry no meaning in RTF.
            while (c == '\r' || c == '\n')
            {
                reader.Read();
                c = reader.Peek();
            }
            if (c < 0)
            {
                _TokenType = RtfTokenType.Eof;
                return false;
            }
            if (c == '{')
            {
                reader.Read();
                _TokenType = RtfTokenType.GroupStart;
                return true;
            }
            if (c == '}')
            {
                reader.Read();
                _TokenType = RtfTokenType.GroupEnd;
                return true;
            }
            if (c == '\\')
            {
                reader.Read();
                ReadControl();
                return true;
            }
            StringBuilder text = new StringBuilder();
            while (true)
            {
                c = reader.Peek();
                if (c < 0 || c == '{' || c == '}' || c == '\\')
                {
                    break;
                }
                reader.Read();
                if (c != '\r' && c != '\n')
                {
                    text.Append((char)c);
                }
            }
            _TokenType = RtfTokenType.Text;
            _Keyword = text.ToString();
            return true;
        }

        private void ReadControl()
        {
            int c = reader.Read();
            if (c < 0)
            {
                _TokenType = RtfTokenType.Eof;
                return;
            }
            if (!IsLetter(c))
            {
                _TokenType = RtfTokenType.Control;
                _Keyword = ((char)c).ToString();
                if (c == '\'')
                {
                    int h1 = HexValue(reader.Read());
                    int h2 = HexValue(reader.Peek());
                    if (h2 >= 0)
                    {
                        reader.Read();
                        _Parameter = h1 * 16 + h2;
                    }
                    else
                    {
                        _Parameter = h1 < 0 ? 0 : h1;
                    }
                    _HasParameter = true;
                }
                else if (c == '\r' || c == '\n')
                {
                    // A backslash before a line end is a paragraph mark.
                    _TokenType = RtfTokenType.Keyword;
                    _Keyword = "par";
                }
                return;
            }
            StringBuilder name = new StringBuilder();
            name.Append((char)c);
            while (IsLetter(reader.Peek()))
            {
                name.Append((char)reader.Read());
            }
            _TokenType = RtfTokenType.Keyword;
            _Keyword = name.ToString();
            c = reader.Peek();
            if (c == '-' || (c >= '0' && c <= '9'))
            {
                bool negative = false;
                if (c == '-')
                {
                    negative = true;
                    reader.Read();
                }
                long value = 0;
                while (true)
                {
                    c = reader.Peek();
                    if (c < '0' || c > '9')
                    {
                        break;
                    }
                    reader.Read();
                    if (value < int.MaxValue)
                    {
                        value = value * 10 + (c - '0');
                    }
                }
                if (value > int.MaxValue)
                {
                    value = int.MaxValue;
                }
                _Parameter = negative ? -(int)value : (int)value;
                _HasParameter = true;
            }
            // One space after a control word belongs to the word.
            if (reader.Peek() == ' ')
            {
                reader.Read();
            }
        }

        /// <summary>
        /// 读取指定数量的原始字符（bin 指令后的二进制数据）
        /// </summary>
        public byte[] ReadBinary(int count)
        {
            if (count <= 0)
            {
                return new byte[0];
            }
            byte[] result = new byte[count];
            int index = 0;
            while (index < count)
            {
                int c = reader.Read();
                if (c < 0)
                {
                    break;
                }
                result[index++] = (byte)c;
            }
            if (index < count)
            {
                Array.Resize(ref result, index);
            }
            return result;
        }

        private static bool IsLetter(int c)
        {
            return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
        }

        private static int HexValue(int c)
        {
            if (c >= '0' && c <= '9')
            {
                return c - '0';
            }
            if (c >= 'a' && c <= 'f')
            {
                return c - 'a' + 10;
            }
            if (c >= 'A' && c <= 'F')
            {
                return c - 'A' + 10;
            }
            return -1;
        }
    }
}
