using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace zzz
{
    /// <summary>
    /// JSON 解析器：对象得到 z0ZzZzuwk，数组得到 z0ZzZzewk，其它值得到 z0ZzZznwk。
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class z0ZzZzodk
    {
        private readonly string _Text;
        private int _Pos;

        private z0ZzZzodk(string text)
        {
            _Text = text;
            _Pos = 0;
        }

        /// <summary>
        /// 解析 JSON 文本。空文本或只有空白时返回 null；格式错误时抛出 FormatException。
        /// </summary>
        public static object z0jdk(string text)
        {
            if (text == null || text.Trim().Length == 0)
            {
                return null;
            }
            z0ZzZzodk parser = new z0ZzZzodk(text);
            z0ZzZznwk result = parser.ReadValue();
            parser.SkipSpace();
            if (parser._Pos < text.Length)
            {
                throw parser.Error();
            }
            return result;
        }

        private FormatException Error()
        {
            return new FormatException("JSON: unexpected character at " + _Pos.ToString(CultureInfo.InvariantCulture));
        }

        private void SkipSpace()
        {
            while (_Pos < _Text.Length && char.IsWhiteSpace(_Text[_Pos]))
            {
                _Pos++;
            }
        }

        private char Peek()
        {
            SkipSpace();
            if (_Pos >= _Text.Length)
            {
                throw Error();
            }
            return _Text[_Pos];
        }

        private void Expect(char c)
        {
            if (Peek() != c)
            {
                throw Error();
            }
            _Pos++;
        }

        private z0ZzZznwk ReadValue()
        {
            char c = Peek();
            if (c == '{')
            {
                z0ZzZzuwk obj = new z0ZzZzuwk();
                _Pos++;
                if (Peek() == '}')
                {
                    _Pos++;
                    return obj;
                }
                while (true)
                {
                    if (Peek() != '"')
                    {
                        throw Error();
                    }
                    string name = ReadString();
                    Expect(':');
                    obj[name] = ReadValue();
                    c = Peek();
                    _Pos++;
                    if (c == '}')
                    {
                        return obj;
                    }
                    if (c != ',')
                    {
                        throw Error();
                    }
                }
            }
            if (c == '[')
            {
                z0ZzZzewk array = new z0ZzZzewk();
                _Pos++;
                if (Peek() == ']')
                {
                    _Pos++;
                    return array;
                }
                while (true)
                {
                    array.Add(ReadValue());
                    c = Peek();
                    _Pos++;
                    if (c == ']')
                    {
                        return array;
                    }
                    if (c != ',')
                    {
                        throw Error();
                    }
                }
            }
            if (c == '"')
            {
                return z0ZzZznwk.z0udk(ReadString());
            }
            if (Match("true"))
            {
                return new z0ZzZznwk(z0ZzZznwk.ValueKind.Boolean, "true");
            }
            if (Match("false"))
            {
                return new z0ZzZznwk(z0ZzZznwk.ValueKind.Boolean, "false");
            }
            if (Match("null"))
            {
                return new z0ZzZznwk(z0ZzZznwk.ValueKind.Null, null);
            }
            int start = _Pos;
            while (_Pos < _Text.Length && "+-0123456789.eE".IndexOf(_Text[_Pos]) >= 0)
            {
                _Pos++;
            }
            double number;
            string numberText = _Text.Substring(start, _Pos - start);
            if (numberText.Length == 0 || double.TryParse(numberText, NumberStyles.Float, CultureInfo.InvariantCulture, out number) == false)
            {
                _Pos = start;
                throw Error();
            }
            return new z0ZzZznwk(z0ZzZznwk.ValueKind.Number, numberText);
        }

        private bool Match(string word)
        {
            if (string.CompareOrdinal(_Text, _Pos, word, 0, word.Length) == 0)
            {
                _Pos += word.Length;
                return true;
            }
            return false;
        }

        private string ReadString()
        {
            StringBuilder sb = new StringBuilder();
            _Pos++;
            while (true)
            {
                if (_Pos >= _Text.Length)
                {
                    throw Error();
                }
                char c = _Text[_Pos++];
                if (c == '"')
                {
                    return sb.ToString();
                }
                if (c != '\\')
                {
                    sb.Append(c);
                    continue;
                }
                if (_Pos >= _Text.Length)
                {
                    throw Error();
                }
                c = _Text[_Pos++];
                switch (c)
                {
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'u':
                        if (_Pos + 4 > _Text.Length)
                        {
                            throw Error();
                        }
                        sb.Append((char)int.Parse(_Text.Substring(_Pos, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                        _Pos += 4;
                        break;
                    default: sb.Append(c); break;
                }
            }
        }
    }
}
