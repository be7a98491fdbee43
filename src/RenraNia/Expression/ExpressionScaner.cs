using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Expression
{
    /// <summary>
    /// 表达式文本扫描器，把文本分解为令牌序列
    /// </summary>
    /// <remarks>
    /// Blank characters separate tokens. '(' ')' ',' are tokens of their own. A quote starts a
    /// string that runs to the same quote; its value keeps both quotes. A run of letters, digits
    /// and '_' '.' '$' '#' '@' is a word, or an operator when it equals one of
    /// ExpressionStrings.OperatorTexts. Elsewhere the longest operator text standing at the
    /// position is an operator; any other character is a symbol of its own.
    /// </remarks>
    [ComVisible(false)]
    public class ExpressionScaner
    {
        private readonly List<Token> _Tokens = new List<Token>();

        private int _Index = -1;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="text">表达式文本</param>
        public ExpressionScaner(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            int pos = 0;
            while (pos < text.Length)
            {
                char c = text[pos];
                if (char.IsWhiteSpace(c))
                {
                    pos++;
                    continue;
                }
                if (c == '(')
                {
                    this._Tokens.Add(new Token(EnumExpressionToken.LeftParenthesis, "("));
                    pos++;
                }
                else if (c == ')')
                {
                    this._Tokens.Add(new Token(EnumExpressionToken.RightParenthesis, ")"));
                    pos++;
                }
                else if (c == ',')
                {
                    this._Tokens.Add(new Token(EnumExpressionToken.Comma, ","));
                    pos++;
                }
                else if (c == '\'' || c == '"')
                {
                    int end = text.IndexOf(c, pos + 1);
                    end = end < 0 ? text.Length : end + 1;
                    this._Tokens.Add(new Token(EnumExpressionToken.String, text.Substring(pos, end - pos)));
                    pos = end;
                }
                else if (IsWordChar(c))
                {
                    int start = pos;
                    while (pos < text.Length && IsWordChar(text[pos]))
                    {
                        pos++;
                    }
                    string word = text.Substring(start, pos - start);
                    bool isOperator = Array.IndexOf(ExpressionStrings.OperatorTexts, word) >= 0;
                    this._Tokens.Add(new Token(isOperator ? EnumExpressionToken.Operator : EnumExpressionToken.Word, word));
                }
                else
                {
                    string op = null;
                    foreach (string item in ExpressionStrings.OperatorTexts)
                    {
                        if (item.Length > 0
                            && (op == null || item.Length > op.Length)
                            && string.CompareOrdinal(text, pos, item, 0, item.Length) == 0)
                        {
                            op = item;
                        }
                    }
                    if (op != null)
                    {
                        this._Tokens.Add(new Token(EnumExpressionToken.Operator, op));
                        pos += op.Length;
                    }
                    else
                    {
                        this._Tokens.Add(new Token(EnumExpressionToken.Symbol, c.ToString()));
                        pos++;
                    }
                }
            }
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '$' || c == '#' || c == '@';
        }

        /// <summary>
        /// 当前令牌，未开始或已结束时为空引用
        /// </summary>
        public Token Current
        {
            get
            {
                if (this._Index >= 0 && this._Index < this._Tokens.Count)
                {
                    return this._Tokens[this._Index];
                }
                return null;
            }
        }

        /// <summary>
        /// 移动到下一个令牌
        /// </summary>
        /// <returns>是否还有令牌</returns>
        public bool MoveNext()
        {
            if (this._Index < this._Tokens.Count)
            {
                this._Index++;
            }
            return this._Index < this._Tokens.Count;
        }

        /// <summary>
        /// 查看下一个令牌而不移动，没有时返回空引用
        /// </summary>
        public Token Peek()
        {
            if (this._Index + 1 < this._Tokens.Count)
            {
                return this._Tokens[this._Index + 1];
            }
            return null;
        }
    }
}
