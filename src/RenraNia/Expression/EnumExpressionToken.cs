using System;
using System.Runtime.InteropServices;

namespace RenraNia.Expression
{
    /// <summary>
    /// 表达式令牌类型
    /// </summary>
    [ComVisible(false)]
    public enum EnumExpressionToken
    {
        /// <summary>
        /// 单词：变量名、函数名、数字、关键字
        /// </summary>
        Word,
        /// <summary>
        /// 带引号的字符串，值含两端的引号
        /// </summary>
        String,
        /// <summary>
        /// 左圆括号
        /// </summary>
        LeftParenthesis,
        /// <summary>
        /// 右圆括号
        /// </summary>
        RightParenthesis,
        /// <summary>
        /// 逗号
        /// </summary>
        Comma,
        /// <summary>
        /// 运算符
        /// </summary>
        Operator,
        /// <summary>
        /// 其他单个符号
        /// </summary>
        Symbol
    }
}
