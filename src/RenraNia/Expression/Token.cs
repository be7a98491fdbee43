using System;
using System.Runtime.InteropServices;

namespace RenraNia.Expression
{
    /// <summary>
    /// 表达式令牌
    /// </summary>
    [ComVisible(false)]
    public class Token
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type">令牌类型</param>
        /// <param name="value">令牌文本</param>
        public Token(EnumExpressionToken type, string value)
        {
            this.Type = type;
            this.Value = value;
        }

        /// <summary>
        /// 令牌类型
        /// </summary>
        public EnumExpressionToken Type { get; set; }

        /// <summary>
        /// 令牌文本
        /// </summary>
        public string Value { get; set; }

        public override string ToString()
        {
            return this.Type.ToString() + ExpressionStrings.TokenValueSeparator + this.Value;
        }
    }
}
